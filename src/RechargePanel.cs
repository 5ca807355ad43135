/// <summary>
/// Fills the recharge screen header from the player's VIP level and experience, then passes the
/// item list and month cards to RechargeVIPItemRoot. ApplyInfo refreshes month-card state first,
/// showing the cards in audition mode, and draws the level as one or two digit sprites (12 shows
/// "1" and "2"). It sets the slider to (exp − current threshold) / (next threshold − current
/// threshold): with thresholds 1000 and 3000 and 2000 exp, the slider is 0.5 and the text reads
/// "2000/3000". At topVIPLevel the slider is full and the text shows the current threshold twice.
/// Below the last level in vipConfigDic, a label shows the experience gap divided by 10, so a gap
/// of 2000 reads 200. Finally it rebuilds the recharge items. AllPrivilegePreviewClick opens the
/// privilege popup at the player's level, and the return button goes back to the previous UI state.
/// </summary>
public class RechargePanel : UnityEngine.MonoBehaviour {
    public RechargeVIPPrivilegePreviewInfo vipPrivilegeRoot;
    public RechargeVIPItemRoot theRechargeVIPItemRoot;
    public UILabel vipLevelUpNeedLabel;
    public UISprite vipLevelL;
    public UISprite vipLevelR;
    public UISlider vipExpSlider;
    public UILabel vipExpProgress;

    public void ApplyInfo()
    {
        UnityEngine.Debug.Log("VIP Level= " + GameData.Instance.playerInfo.vipLevel + ", Exp= " + GameData.Instance.playerInfo.vipExp);
        if (GameData.Instance.inAuditionMode)
            this.SetMonthCardVisibility(true);
        this.MonthCardInfo();
        if (GameData.Instance.playerInfo.vipLevel > 9)
        {
            this.vipLevelL.gameObject.SetActive(true);
            this.vipLevelR.gameObject.SetActive(true);
            this.vipLevelL.spriteName = (GameData.Instance.playerInfo.vipLevel / 10).ToString();
            this.vipLevelR.spriteName = (GameData.Instance.playerInfo.vipLevel % 10).ToString();
        }
        else
        {
            this.vipLevelL.gameObject.SetActive(true);
            this.vipLevelR.gameObject.SetActive(false);
            this.vipLevelL.spriteName = GameData.Instance.playerInfo.vipLevel.ToString();
        }
        int nextLevelExp = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel + 1).vipExp;
        int currentLevelExp = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel).vipExp;
        double playerExp = GameData.Instance.playerInfo.vipExp;
        if (GameData.Instance.playerInfo.vipLevel == RechargeConfigManager.topVIPLevel)
        {
            this.vipExpSlider.value = 1f;
            this.vipExpProgress.text = currentLevelExp.ToString() + "/" + currentLevelExp.ToString();
        }
        else
        {
            this.vipExpSlider.value = (float) (playerExp - currentLevelExp) / (nextLevelExp - currentLevelExp);
            this.vipExpProgress.text = playerExp.ToString() + "/" + nextLevelExp.ToString();
        }
        if (GameData.Instance.playerInfo.vipLevel < RechargeConfigManager.vipConfigDic[RechargeConfigManager.vipConfigDic.Count - 1].vipLevel)
        {
            this.vipLevelUpNeedLabel.gameObject.SetActive(true);
            this.vipLevelUpNeedLabel.text = string.Format(LSCManager.GetLS(LSInfo.升级至VIP_还需要充值_元), (GameData.Instance.playerInfo.vipLevel + 1).ToString(), (RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel + 1).vipExp - GameData.Instance.playerInfo.vipExp) / 10d);
        }
        else
        {
            this.vipLevelUpNeedLabel.gameObject.SetActive(false);
        }
        this.theRechargeVIPItemRoot.ApplyInfo();
    }

    private void SetMonthCardVisibility(bool inputVisibility)
    {
        this.theRechargeVIPItemRoot.SetMonthCardVisibility(inputVisibility);
    }

    private void MonthCardInfo()
    {
        this.theRechargeVIPItemRoot.MonthCardInfo();
    }

    public void AllPrivilegePreviewClick()
    {
        this.vipPrivilegeRoot.gameObject.SetActive(true);
        this.vipPrivilegeRoot.ApplyInfo(GameData.Instance.playerInfo.vipLevel);
        this.vipPrivilegeRoot.PlayPopUpAnimation();
    }

    public void OnReturnBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }
}
