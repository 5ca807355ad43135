using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The reward row of the battle result.
/// </summary>
public class BattleResultPanelRewardItemRoot : MonoBehaviour
{
    public GeneralItem[] generalItems;

    /// <summary>
    /// Slots past the end of itemList are hidden; items beyond the slot count are not shown.
    /// </summary>
    public void ApplyInfo(List<C_Item> itemList)
    {
        for (int i = 0; i < generalItems.Length; i++)
        {
            if (i < itemList.Count)
                generalItems[i].ApplyInfo(itemList[i]);
            else
                generalItems[i].Hide();
        }
    }
}
