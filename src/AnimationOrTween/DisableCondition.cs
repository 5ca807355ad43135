/*
 * Disable choices whose values -1, 0 and 1 line up with Direction's Reverse, Toggle and Forward.
 */
namespace AnimationOrTween
{
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable,
		DisableAfterForward
	}
}
