/// <summary>
/// Stall add results numbered 1 to 9, with Success first, so zero is left unnamed.
/// </summary>
public enum STALL_ADD_REQ_RESULT_TYPE
{
	Success = 1,
	Not_Cooldown,
	Card_Not_Exist,
	Card_In_Stage_Or_Market,
	Card_Locked,
	Card_Not_Rare,
	Require_Type_Invalid,
	Require_Id_Invalid,
	Require_Num_Invalid
}
