using System.Collections.Generic;
/// <summary>
/// A class to hold what is to be rewarded.
/// </summary>
public class C_Reward
{
    public List<C_RewardItem> Items;

    /// <summary>
    /// Hold useful data for a reward.
    /// </summary>
    public C_Reward()
    {
        // Start empty rather than null so callers can add entries directly.
        this.Items = new List<C_RewardItem>();
    }
}
