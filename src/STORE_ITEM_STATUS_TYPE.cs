/// <summary>
/// Item status tags numbered 0 to 3, with None as the zero default.
/// </summary>
public enum STORE_ITEM_STATUS_TYPE
{
	None,
	New,
	Hot,
	Sale
}
