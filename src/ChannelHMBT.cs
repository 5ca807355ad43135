/// <summary>
/// Calls into the HMBT channel's native kit.
/// </summary>
public class ChannelHMBT
{
    /// <summary>
    /// The kit answers FaceBookShared to HMBTReceiver once the share is done.
    /// </summary>
    public static void FaceBookShare()
    {
        ChannelSDK.FaceBookShare();
    }
}
