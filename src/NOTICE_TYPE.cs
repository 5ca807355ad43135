/// <summary>
/// Six notice kinds numbered 1 to 6, with Incident first and Important last.
/// </summary>
public enum NOTICE_TYPE
{
	Incident = 1,
	Sale,
	Event,
	Compensate,
	Update,
	Important
}
