/// <summary>
/// Five skill kinds numbered 1 to 5, and no member has the value 0.
/// </summary>
public enum SKILL_TYPE
{
	Physics = 1,
	Magic,
	Treat,
	NoDamage,
	RecoverEnergy
}
