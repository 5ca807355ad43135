/// <summary>
/// Seven scene kinds numbered 0 to 6, with StartScene as the zero default.
/// </summary>
public enum SCENE_TYPE
{
	StartScene,
	LoadingScene,
	MainScene,
	StageScene,
	TutorialScene,
	ReLogInScene,
	PeakScene
}
