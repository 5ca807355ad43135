/// <summary>
/// Two range kinds: Melee is 1 and Remote is 2.
/// </summary>
public enum S_RANGE_TYPE
{
	Melee = 1,
	Remote
}
