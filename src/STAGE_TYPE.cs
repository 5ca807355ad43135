/// <summary>
/// Two stage kinds: ExploreStage is 0 and BattleStage is 1.
/// </summary>
public enum STAGE_TYPE
{
	ExploreStage,
	BattleStage
}
