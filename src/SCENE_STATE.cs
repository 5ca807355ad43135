/// <summary>
/// Two scene states: FightState is 0 and CopterState is 1.
/// </summary>
public enum SCENE_STATE
{
	FightState,
	CopterState
}
