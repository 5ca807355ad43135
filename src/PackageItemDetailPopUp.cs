/*
 * Shows one item's name, count input and display in a popup, then records a checked count for that
 * item when it closes: the entered value on confirm, or 1 on close.
 */
using UnityEngine;

public class PackageItemDetailPopUp : MonoBehaviour {

    public UILabel itemNameLabel;
    public NumInputRoot theNumInputRoot;

    public GeneralItem theGeneralItem;

    /// <summary>
    /// Set in PopUP and read by both button handlers, so PopUP must run first.
    /// </summary>
    int itemIDCache;

    public void PopUP(C_Item targetItem)
    {
        itemIDCache = targetItem.ItemID;
        gameObject.SetActive(true);
        ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);
        itemNameLabel.text = itemConfig.name;
        theNumInputRoot.Init(targetItem.Num);
        theGeneralItem.ApplyInfo(targetItem);
    }

    void Close()
    {
        gameObject.SetActive(false);
    }

    public void OnCloseBtnClicked()
    {
        // Cancelling stores 1, not the entered value.
        CheckedItemRecord.SetCheckItemNum(itemIDCache, 1);
        Close();
    }

    public void OnConfirmBtnClicked()
    {
        Debug.LogWarning("RecentValue = " + theNumInputRoot.RecentValue);
        CheckedItemRecord.SetCheckItemNum(itemIDCache, theNumInputRoot.RecentValue);
        Close();
    }
}
