/*
 * Shows the first-charge reward popup. It displays one of three roots (cannot claim, can claim,
 * claimed) from the player's VIP first-charge flags, plus two fixed reward items. A model from
 * LoadingManager is created in ApplyInfo, switched every 5 seconds by Update, and destroyed when
 * the close animation finishes.
 */
using UnityEngine;

public class FirstChargeRewardPanel : UIBasePopUpPanel {
    public GameObject cannotClaimRewardRoot;
    public GameObject canClaimRewardRoot;
    public GameObject claimedRoot;

    float accumulatedTime = 0;

    public void Update()
    {
        accumulatedTime += Time.deltaTime;

        // The timer is reset to 0 rather than reduced by 5, so any time past 5 seconds is dropped.
        // The next switch comes a full 5 seconds later.
        if (accumulatedTime > 5)
        {
            accumulatedTime = 0;
            LoadingManager.Instance.ChangeFirstChargeModel(); 
        }
    }

    public void ApplyInfo()
    {
        //进入过一次，以后就不显示过去弹窗后的弹窗了
        GameData.Instance.firstChargePanelEverEntered = true;

        // Opening the panel shows the plain first-charge button and hides its shining version.
        UIMain.Instance.firstChargeBtn.SetActive(true);
        UIMain.Instance.firstChargeShinningBtn.SetActive(false);
        PlayPopUpAnimation();
        
        LoadingManager.Instance.CreateModelForFirstCharge();
        
        // Checks run in order. A player who cannot claim sees the first root whatever the claimed
        // flag says. A claimable, unclaimed reward shows the claim root, and any other case counts
        // as claimed.
        if (!GameData.Instance.playerInfo.VIPFirstCanClaim)
        {
            cannotClaimRewardRoot.SetActive(true);
            canClaimRewardRoot.SetActive(false);
            claimedRoot.SetActive(false);
        }
        else if(!GameData.Instance.playerInfo.VIPFirstHasClaimed)
        {
            cannotClaimRewardRoot.SetActive(false);
            canClaimRewardRoot.SetActive(true);
            claimedRoot.SetActive(false);
        }
        else
        {
            cannotClaimRewardRoot.SetActive(false);
            canClaimRewardRoot.SetActive(false);
            claimedRoot.SetActive(true);
        }

        C_Item firstChargeItem = new C_Item();
        firstChargeItem.type = (int)HelperTools.DratetixCommonItemType.Sapphires;
        firstChargeItem.ItemID = 48012;
        firstChargeItem.Num = 300;

        generalItem1.ApplyInfo(firstChargeItem);

        C_Item firstClassWakeItem = new C_Item();
        firstClassWakeItem.type = (int)HelperTools.DratetixCommonItemType.FirstClassWake;
        firstClassWakeItem.ItemID = 100220;
        firstClassWakeItem.Num = 1;

        generalItem2.ApplyInfo(firstClassWakeItem);
    }

    public GeneralItem generalItem1;
    public GeneralItem generalItem2;
    
    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }
    
    /// <summary>
    /// The model is destroyed only once the close animation has ended, so it stays visible while
    /// the panel animates out.
    /// </summary>
    public override void OnCloseAnimationFinished()
    {
        LoadingManager.Instance.DestroyModelForFirstCharge();
        UIMain.Instance.ReturnToLastUIState();
    }
    
    public void OnClaimRewardBtnClicked()
    {
        // Puts up the server-wait panel before the claim request is sent.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendClaimFirstChargeReward();
    }
    
    public void OnJumpToRechargeBtnClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
    }
    public void OnRetinueRenderingTextureClicked()
    {
        Debug.Log("NoEffect");
    }
}
