/// <summary>
/// Seven kinds numbered 0 to 6, with SM_Null as the zero default.
/// </summary>
public enum SM_TYPE
{
	SM_Null,
	SM_State,
	SM_Walk,
	SM_Skill,
	SM_Action,
	SM_Display,
	SM_Fantastic
}
