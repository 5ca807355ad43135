/// <summary>
/// Three peak battle modes numbered 0 to 2, with Test as the zero default.
/// </summary>
public enum PeakBattleType
{
	Test,
	PeakArena,
	PeakArenaForBoss
}
