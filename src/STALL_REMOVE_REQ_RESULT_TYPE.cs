/// <summary>
/// Stall removal results numbered 1 to 3, with Success as 1.
/// </summary>
public enum STALL_REMOVE_REQ_RESULT_TYPE
{
	Success = 1,
	Not_Cooldown,
	Not_Exist
}
