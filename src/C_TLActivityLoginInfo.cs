using System.Collections.Generic;

/// <summary>
/// A login activity: the entry with id 1 is the daily reward, the others are day milestones.
/// </summary>
public class C_TLActivityLoginInfo
{
    public List<C_TLActivityLoginItem> itemList = new List<C_TLActivityLoginItem>();
}

public class C_TLActivityLoginItem
{
    public int id;
    public int currentNum;
    public bool rewardGotten;
    public bool hasReward;
    public List<C_ActivityItem> reward = new List<C_ActivityItem>();
}
