/*
 * Shows a reward popup after a secret-place or auto exploration ends. Each PopUpReward overload
 * activates the panel, fills the fixed item slots in order from the response's item list, hides
 * any unused slots, writes the energy amount and sets a localized title. Close hides the panel
 * again.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SecretPlacePopUpPanel : MonoBehaviour
{
    public UILabel titleLabel;
    public UILabel gemEssenceNumLabel;
    /// <summary>
    /// Slots are filled by index, so any items beyond generalItems.Length are never shown.
    /// </summary>
    public GeneralItem[] generalItems;

    private void PopUp()
    {
        gameObject.SetActive(true);
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Fills the slots without activating the panel, unlike PopUpReward.
    /// </summary>
    public void ApplyInfo(List<C_RewardItem> itemList)
    {
        // With 5 slots and 3 items, slots 0 to 2 show items and slots 3 and 4 are hidden.
        for (int i = 0; i < generalItems.Length; i++)
        {
            if (i < itemList.Count)
            {
                generalItems[i].ApplyInfo(itemList[i]);
            }
            else
            {
                generalItems[i].Hide();
            }
        }
    }
    /// <summary>秘境探索奖励界面</summary>
    public void PopUpReward(C_EndSecretPlaceResponse response)
    {

        PopUp();
        for (int i = 0; i < generalItems.Length; i++)
        {
            if (i < response.itemList.Count)
            {
                generalItems[i].ApplyInfo(response.itemList[i]);
            }
            else
            {
                generalItems[i].Hide();
            }
        }
        // The response's energy value is shown in the gem essence label.
        gemEssenceNumLabel.text = response.energy.ToString();
        //奖励界面标题
        titleLabel.text = LSCManager.GetLS(LSInfo.秘境探索奖励);
    }

    /// <summary>自动探索奖励界面</summary>
    public void PopUpReward(C_EndAutoUpResponse response)
    {
        PopUp();
        for (int i = 0; i < generalItems.Length; i++)
        {
            if (i < response.itemList.Count)
            {
                generalItems[i].ApplyInfo(response.itemList[i]);
            }
            else
            {
                generalItems[i].Hide();
            }
        }
        gemEssenceNumLabel.text = response.energy.ToString();
        //奖励界面标题
        titleLabel.text = LSCManager.GetLS(LSInfo.自动探索奖励);
    }
    public void OnCloseBtnClicked()
    {
        Close();
    }
}
