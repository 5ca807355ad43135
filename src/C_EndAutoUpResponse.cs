using System.Collections.Generic;

/// <summary>
/// The reward of an automatic exploration.
/// </summary>
public class C_EndAutoUpResponse
{
    public List<C_RewardItem> itemList = new List<C_RewardItem>();
    public int energy;
}
