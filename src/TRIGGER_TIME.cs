/// <summary>
/// Trigger moments numbered 1 to 6, from StartBattle to BeAttacked.
/// </summary>
public enum TRIGGER_TIME
{
	StartBattle = 1,
	RoundBegin,
	RoundEnd,
	Die,
	Attack,
	BeAttacked
}
