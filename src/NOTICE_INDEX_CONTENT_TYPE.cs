/// <summary>
/// Six index content kinds numbered 1 to 6, from Hero to PrepareReward.
/// </summary>
public enum NOTICE_INDEX_CONTENT_TYPE
{
	Hero = 1,
	Text,
	ScoreReward,
	RankReward,
	RankReward2,
	PrepareReward
}
