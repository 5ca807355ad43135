/*
 * Fills one item slot from an owned item or a reward. Both public overloads pass an id and count
 * to the private ApplyInfo, which shows the slot, takes icon and rarity from the item config and
 * formats the count. Hide only deactivates the slot.
 */
using UnityEngine;

/// <summary>
/// An item slot: icon, rarity back and count.
/// </summary>
public class GeneralItem : MonoBehaviour
{
    public UISprite itemIcon;
    public UISprite rarityBack;
    public UILabel numLabel;

    public void ApplyInfo(C_Item item)
    {
        ApplyInfo(item.ItemID, item.Num);
    }

    public void ApplyInfo(C_RewardItem item)
    {
        ApplyInfo(item.ID, item.Num);
    }

    void ApplyInfo(int itemID, int num)
    {
        gameObject.SetActive(true);
        ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(itemID);
        itemIcon.spriteName = itemConfig.icon;
        // The back sprite name is "ItemBack_" followed by the rarity's name from HelperTools.
        rarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
        numLabel.text = HelperTools.TranslateDoubleToGString(num);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
