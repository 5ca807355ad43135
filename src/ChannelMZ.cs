/// <summary>
/// State of the MZ channel.
/// </summary>
public class ChannelMZ
{
    /// <summary>
    /// Set while the channel asks the player whether to exit.
    /// </summary>
    public static bool waitingExit;
}
