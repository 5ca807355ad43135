/*
 * Builds the list of recharge items and routes month-card expiry data to the three card entries.
 * ApplyInfo destroys the previous clones, then clones the template item once for each of the first
 * seven entries of rechargeConfigDic, in enumeration order, and asks the UIGrid to lay them out
 * again. MonthCardInfo reads the player's month-card list and hands each expiry to the entry that
 * matches its id.
 */
using System.Collections.Generic;
using UnityEngine;

public class RechargeVIPItemRoot : UnityEngine.MonoBehaviour {
    public GameObject vipItemRoot;
    public RechargeVIPItemProp theRechargeVIPItemProp;
    public RechargeVIPItemProp theMonthCardInfo;
    public RechargeVIPItemProp theLuxuryMonthCardInfo;
    public RechargeVIPItemProp theLifeLongMonthCardInfo;

    /// <summary>
    /// Tracks the clones from the last ApplyInfo, so that Clear can remove them before a rebuild.
    /// </summary>
    private List<GameObject> rechargeVIPItemList = new List<GameObject>();

    public void ApplyInfo()
    {
        this.Clear();
        int index = 0;
        // The loop runs over every entry, but only the first seven build an item. The rest are
        // skipped.
        Dictionary<int, RechargeConfigManager.RechargeConfig>.Enumerator enumerator = RechargeConfigManager.rechargeConfigDic.GetEnumerator();
        while (enumerator.MoveNext())
        {
            if (index < 7)
            {
                // The template stays hidden, but it is activated just long enough to clone it, so
                // the clone starts out active.
                this.theRechargeVIPItemProp.gameObject.SetActive(true);
                GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.theRechargeVIPItemProp.gameObject);
                gameObject.transform.parent = this.vipItemRoot.transform;
                gameObject.transform.localScale = this.theRechargeVIPItemProp.transform.localScale;
                gameObject.transform.localRotation = this.theRechargeVIPItemProp.transform.localRotation;
                gameObject.name = "VIPItem" + index;
                gameObject.GetComponent<RechargeVIPItemProp>().ApplyInfo(enumerator.Current.Value, index);
                this.rechargeVIPItemList.Add(gameObject);
                this.theRechargeVIPItemProp.gameObject.SetActive(false);
                ++index;
            }
        }
        // Asks NGUI's grid to reposition its children on its next update, so the new clones are
        // laid out.
        this.vipItemRoot.GetComponent<UIGrid>().repositionNow = true;
    }

    public void SetMonthCardVisibility(bool inputVisibility)
    {
        this.theMonthCardInfo.gameObject.SetActive(inputVisibility);
        this.theLuxuryMonthCardInfo.gameObject.SetActive(inputVisibility);
        this.theLifeLongMonthCardInfo.gameObject.SetActive(inputVisibility);
    }

    public void MonthCardInfo()
    {
        UnityEngine.Debug.Log(GameData.Instance.playerInfo.vipMonthInfoList.Count);
        for (int index = 0; index < GameData.Instance.playerInfo.vipMonthInfoList.Count; ++index)
        {
            // Id 1 goes to the monthly card, 2 to the luxury card, and 3 or 4 to the lifelong
            // card. Any other id is ignored.
            if (GameData.Instance.playerInfo.vipMonthInfoList[index].id == 1)
                this.theMonthCardInfo.MonthCardRefresh(GameData.Instance.playerInfo.vipMonthInfoList[index].vipLastDate);
            else if (GameData.Instance.playerInfo.vipMonthInfoList[index].id == 2)
                this.theLuxuryMonthCardInfo.MonthCardRefresh(GameData.Instance.playerInfo.vipMonthInfoList[index].vipLastDate);
            else if (GameData.Instance.playerInfo.vipMonthInfoList[index].id == 3 || GameData.Instance.playerInfo.vipMonthInfoList[index].id == 4)
                this.theLifeLongMonthCardInfo.MonthCardRefresh(GameData.Instance.playerInfo.vipMonthInfoList[index].vipLastDate);
        }
    }

    private void Clear()
    {
        for (int index = 0; index < this.rechargeVIPItemList.Count; ++index)
        {
            // Destroy only takes effect at the end of the frame, so the clone is unparented first.
            // This takes it off the grid straight away, before the grid repositions.
            this.rechargeVIPItemList[index].transform.parent = null;
            UnityEngine.Object.Destroy(this.rechargeVIPItemList[index]);
        }
        this.rechargeVIPItemList.Clear();
    }
}
