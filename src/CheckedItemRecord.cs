using System.Collections.Generic;

/// <summary>
/// The number the player chose for each checked item.
/// </summary>
public class CheckedItemRecord
{
    public static Dictionary<int, int> checkedItemNumDic = new Dictionary<int, int>();

    public static void SetCheckItemNum(int itemID, int num)
    {
        checkedItemNumDic[itemID] = num;
    }
}
