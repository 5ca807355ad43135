/// <summary>
/// Wind through Dark take the values 101 to 105 and NoElement follows at 106, while NULL is 0.
/// </summary>
public enum S_ELEMENT_TYPE
{
	NULL = 0,
	Wind = 101,
	Ice = 102,
	Fire = 103,
	Light = 104,
	Dark = 105,
	NoElement
}
