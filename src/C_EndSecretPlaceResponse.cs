using System.Collections.Generic;

/// <summary>
/// The reward of a secret place exploration.
/// </summary>
public class C_EndSecretPlaceResponse
{
    public List<C_RewardItem> itemList = new List<C_RewardItem>();
    public int energy;
}
