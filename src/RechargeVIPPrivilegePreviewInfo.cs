/*
 * Shows a popup that previews VIP privileges one level at a time. Setting PreviewVIPLevel redraws
 * the level digits, the cost and the description, and hides the previous or next buttons at the
 * edges. The buttons step the level through that same setter.
 */
using UnityEngine;

public class RechargeVIPPrivilegePreviewInfo : UIBasePopUpPanel {
    public UISprite vipLevelNumSprite1;
    public UISprite vipLevelNumSprite2;
    public UILabel conditionLabel;
    public UILabel vipPrivilegeDescriptionLabel;
    public GameObject lastLevelPreviewBtn;
    public GameObject nextLevelPreviewBtn;
    private int previewVIPLevel;

    public int PreviewVIPLevel
    {
        get
        {
            return this.previewVIPLevel;
        }
        set
        {
            this.previewVIPLevel = value;
            this.VipPrivilegeShow(this.previewVIPLevel);
            // Level 0 is the lowest, so there is no previous button there.
            if (this.previewVIPLevel == 0)
                this.lastLevelPreviewBtn.SetActive(false);
            else
                this.lastLevelPreviewBtn.SetActive(true);
            // The last entry in vipConfigDic counts as the highest level, so the next button is
            // hidden there.
            if (this.previewVIPLevel == RechargeConfigManager.vipConfigDic[RechargeConfigManager.vipConfigDic.Count - 1].vipLevel)
                this.nextLevelPreviewBtn.SetActive(false);
            else
                this.nextLevelPreviewBtn.SetActive(true);
        }
    }

    public void ApplyInfo(int vipLevel)
    {
        this.PreviewVIPLevel = vipLevel;
    }

    private void VipPrivilegeShow(int vipLevel)
    {
        this.ShowVIPLevel(vipLevel);
        // Uses integer division, so a vipExp of 1005 is shown as 100.
        this.conditionLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要充值_元), RechargeConfigManager.GetVipConfig(vipLevel).vipExp / 10);
        this.vipPrivilegeDescriptionLabel.text = RechargeConfigManager.GetVipConfig(vipLevel).GetProcessedDescription();
    }

    public void LastLevelPreview()
    {
        // Goes through the setter, so each step redraws the popup and updates the buttons.
        --this.PreviewVIPLevel;
    }

    public void NextLevelPreview()
    {
        ++this.PreviewVIPLevel;
    }

    private void ShowVIPLevel(int vipLevel)
    {
        // The second digit is hidden first, so that going from 12 to 9 leaves no leftover "2".
        this.vipLevelNumSprite2.gameObject.SetActive(false);
        if (vipLevel > 9)
        {
            this.vipLevelNumSprite2.gameObject.SetActive(true);
            this.vipLevelNumSprite1.spriteName = (vipLevel / 10).ToString();
            this.vipLevelNumSprite2.spriteName = (vipLevel % 10).ToString();
        }
        else
            this.vipLevelNumSprite1.spriteName = vipLevel.ToString();
    }

    public void Close()
    {
        this.PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        this.gameObject.SetActive(false);
    }
}
