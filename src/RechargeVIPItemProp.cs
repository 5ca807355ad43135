/*
 * Drives one recharge item or month-card entry on the recharge screen. ApplyInfo shows the item's
 * icon, name and price, plus a mark and description that depend on whether that price is in the
 * player's double-reward bought list. MonthCardRefresh shows a card's validity from a millisecond
 * expiry timestamp. Buy clicks store the goods id, and for recharge items also the price, currency
 * amount and name, in fields that BuyGoodsFunc reads later. Each buy path first calls
 * IOSCheckVistor, and month-card buys are also refused while the stored expiry is still in the
 * future.
 */
using System;

public class RechargeVIPItemProp : UnityEngine.MonoBehaviour {
    public UISprite diamondIcon;
    public UILabel itemNameLabel;
    public UnityEngine.GameObject diamondOnItemName;
    public UILabel itemDescriptionLabel;
    public UILabel effctLabel;
    public UILabel priceLabel;
    public UISprite buyBtn;
    public UISprite markSprite;
    /// <summary>
    /// These four fields hold the pending purchase. BuyGoodsFunc reads them, possibly later from
    /// the account-binding dialog, so they must be filled before it runs.
    /// </summary>
    private int mPayGoodsID;
    private float mPayGoodsPrice;
    private double mVirtualCurrencyNum;
    private RechargeConfigManager.RechargeConfig rechargeItem;
    private string mPayGoodsName = string.Empty;

    public void ApplyInfo(RechargeConfigManager.RechargeConfig item, int index)
    {
        this.rechargeItem = item;
        this.markSprite.gameObject.SetActive(false);
        // Entries past the seventh reuse the last icon, so index 9 is clamped to 6 and shows
        // "DiamondIcon7".
        if (index > 6)
            index = 6;
        this.diamondIcon.spriteName = "DiamondIcon" + (index + 1).ToString();
        this.itemNameLabel.text = item.name;
        // Places the diamond icon right after the name's rendered width, so it follows names of
        // any length.
        this.diamondOnItemName.transform.localPosition = this.itemNameLabel.transform.localPosition + new UnityEngine.Vector3(this.itemNameLabel.printedSize.x, 0.0f, 0.0f);
        this.priceLabel.text = string.Format(LSCManager.GetLS(LSInfo._元), item.price.ToString());
        // A price the player has never bought with double reward shows the DoubleReward mark and
        // the first-charge text. In that case the "最热" mark check is skipped.
        if (!GameData.Instance.playerInfo.doubleAmountEverBoughtList.Contains(item.price))
        {
            this.markSprite.gameObject.SetActive(true);
            this.markSprite.spriteName = "DoubleReward";
            // The config stores line breaks as a literal backslash-n, and this turns them into
            // real newlines.
            this.itemDescriptionLabel.text = item.descriptionForFirstCharge.Replace("\\n", "\n");
        }
        else
        {
            if (item.mark == "最热")
            {
                this.markSprite.gameObject.SetActive(true);
                this.markSprite.spriteName = "HOT";
            }
            this.itemDescriptionLabel.text = item.description.Replace("\\n", "\n");
        }
        // Audition mode runs after all the setup above and clears the mark and description again.
        if (!GameData.Instance.inAuditionMode)
            return;
        this.markSprite.gameObject.SetActive(false);
        this.itemDescriptionLabel.text = string.Empty;
    }

    /// <summary>
    /// Milliseconds since 1970-01-01 UTC, the scale of the server's vipLastDate values.
    /// </summary>
    public static long GetTimeStamp()
    {
        return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
    }

    public void MonthCardRefresh(long result)
    {
        // A zero expiry means no card, so the label is left untouched.
        if (result == 0L)
            return;
        this.effctLabel.gameObject.SetActive(true);
        long remainingMs = result - GetTimeStamp();
        // 315,360,000,000 ms is 3650 days, so an expiry more than ten 365-day years away is shown
        // as lifelong. An expiry already in the past changes no text but leaves the label active.
        if (remainingMs > 315360000000L)
            this.effctLabel.text = LSCManager.GetLS(LSInfo.终身有效);
        else if (remainingMs > 0L)
            this.effctLabel.text = string.Format(LSCManager.GetLS(LSInfo.持续至_), DateTime.Now.AddMilliseconds(result - GetTimeStamp()).ToString("yyyy/MM/dd"));
    }

    public void SetMonthCardNormal(string priceInfo)
    {
        this.priceLabel.text = priceInfo;
        this.buyBtn.color = UnityEngine.Color.white;
        // The collider carries the button's clicks, so disabling it in SetMonthCardCantBuy blocks
        // buying, and enabling it here restores it.
        this.buyBtn.gameObject.GetComponent<UnityEngine.Collider>().enabled = true;
    }

    private void SetMonthCardCantBuy()
    {
        this.priceLabel.text = "已订阅";
        this.buyBtn.color = new UnityEngine.Color(0.3f, 0.3f, 0.3f);
        this.buyBtn.gameObject.GetComponent<UnityEngine.Collider>().enabled = false;
    }

    public void BuyDiamondClick()
    {
        // Copies the config into the pending-purchase fields before the guest check, because that
        // check's dialog may call BuyGoodsFunc itself.
        this.mPayGoodsID = this.rechargeItem.id;
        this.mPayGoodsPrice = this.rechargeItem.price;
        this.mVirtualCurrencyNum = this.rechargeItem.getCryStal;
        this.mPayGoodsName = this.rechargeItem.name;
        if (!this.IOSCheckVistor())
            return;
        this.BuyGoodsFunc();
    }

    public void ClaimFirstChargeReward()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendClaimFirstChargeReward();
    }

    public void BuyMonthCardClick()
    {
        // Month-card buys set only the id. The price, currency and name fields keep whatever
        // values they last held.
        this.mPayGoodsID = 20001;
        if (!this.IOSCheckVistor())
            return;
        // These checks pick cards by list position 0, 1 and 2. MonthCardInfo in
        // RechargeVIPItemRoot matches cards by their id field instead.
        if (GameData.Instance.playerInfo.vipMonthInfoList[0].vipLastDate - GetTimeStamp() > 0L)
        {
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), "月卡仍在有效期内,不能重复购买", null, null);
        }
        else
        {
            this.BuyGoodsFunc();
        }
    }

    public void BuyLuxuryMonthCardClick()
    {
        this.mPayGoodsID = 20002;
        if (!this.IOSCheckVistor())
            return;
        if (GameData.Instance.playerInfo.vipMonthInfoList[1].vipLastDate - GetTimeStamp() > 0L)
        {
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), "豪华月卡仍在有效期内,不能重复购买", null, null);
        }
        else
        {
            this.BuyGoodsFunc();
        }
    }

    public void BuyLifeLongMonthCardClick()
    {
        this.mPayGoodsID = 20004;
        if (!this.IOSCheckVistor())
            return;
        if (GameData.Instance.playerInfo.vipMonthInfoList[2].vipLastDate - GetTimeStamp() > 0L)
        {
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), "终身卡,已购买", null, null);
        }
        else
        {
            this.BuyGoodsFunc();
        }
    }

    private bool IOSCheckVistor()
    {
        // The dialog appears only when THIRD_PARTY_ID is 100 and mAccountType is 1. Every other
        // combination lets the purchase go ahead at once.
        if (GameDefine.THIRD_PARTY_ID != 100 || GameMain.mAccountType != 1)
            return true;
        // The first button opens the binding panel. The second calls BuyGoodsFunc directly with
        // the fields already stored, and the caller stops because this returns false.
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.帐号绑定), LSCManager.GetLS(LSInfo.您当前是游客账号_为确保您的权益不受到损害_请尽快绑定账号), LSCManager.GetLS(LSInfo.绑定), LSCManager.GetLS(LSInfo.继续充值), new System.Action(this.StartBinding), new System.Action(this.BuyGoodsFunc));
        return false;
    }

    public void StartBinding()
    {
        UIMain.Instance.theBindingPanel.EnterPanel();
    }

    public void BuyGoodsFunc()
    {
        // Dividing by 10000 takes the id's leading category: 20001 gives 2. Ids outside 10000 to
        // 29999 start no payment.
        switch (this.mPayGoodsID / 10000)
        {
            case 1:
                GameMain.instance.EnterWaitServerPanel();
                GameMain.instance.StartToPay(this.mPayGoodsID, this.mPayGoodsPrice, this.mVirtualCurrencyNum, this.mPayGoodsName);
                break;
            case 2:
                GameMain.instance.EnterWaitServerPanel();
                GameMain.instance.StartToPay(this.mPayGoodsID, this.mPayGoodsPrice, this.mVirtualCurrencyNum, this.mPayGoodsName);
                break;
        }
    }
}
