/// <summary>
/// Build settings.
/// </summary>
public class GameDefine
{
    /// <summary>
    /// The channel the build is for; 100 is the iOS channel.
    /// </summary>
    public static int THIRD_PARTY_ID;
}
