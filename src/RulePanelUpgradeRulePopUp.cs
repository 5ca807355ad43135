/*
 * Drives the rule upgrade popup. PopUp caches the rule info, plays the open animation and fills in
 * the current and next effects, the required realm and a two-column talent checklist. It then
 * shows either the all-talents state or the fruit and diamond costs for a forced upgrade. PopUp
 * also stores the missing talent count in notMeetTalentNum, which the fruit and diamond handlers
 * read later. All three upgrade paths show the wait panel and send SendRuleLevelUp with the cached
 * rule and a mode of 0, 1 or 2.
 */
using UnityEngine;
using LC.Protobuf;

public class RulePanelUpgradeRulePopUp : UIBasePopUpPanel
{
    public UILabel ruleNameLabel;
    public UILabel ruleNameAndLevelLabel;
    public UILabel recentAttributeLabel;
    public UILabel nextAttributeLabel;

    public UILabel needRealmNameLabel;
    public GameObject[] needRealmStars;

    public UILabel recentTalentStateLabel_Left;
    public UILabel recentTalentStateLabel_Right;
    public UIScrollView theRecentTalentStateScrollView;

    //for force level up
    public GameObject talentNotEnoughRoot;
    public UILabel talentNumLabel;
    public GameObject talentEnoughRoot;
    public UISprite fruitIcon;
    public UILabel fruitNumLabel;
    public GameObject fruitNotEnoughRoot;
    public GameObject fruitEnoughRoot;
    public UILabel diamondCostLabel;
    public GameObject diamondUpgradeBtn;
    public GameObject diamondUpgradeBtn_Gray;
    


    //for internal use
    private C_SingleRuleInfo infoCache;
    public void PopUp(C_SingleRuleInfo inputInfo)
    {
        // Cached for the send handlers, which run later from button clicks while the popup is
        // open.
        infoCache = inputInfo;
        gameObject.SetActive(true);
        PlayPopUpAnimation();

        RuleAndRealmConfigManager.RuleConfig cRuleConfig = RuleAndRealmConfigManager.GetRuleConfig(inputInfo.rule);
        RuleAndRealmConfigManager.RuleLevelConfig cCurrentLevelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig(inputInfo.level);
        RuleAndRealmConfigManager.RuleLevelConfig cNextLevelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig(inputInfo.level + 1);

        ruleNameLabel.text = cRuleConfig.ruleName;
        ruleNameAndLevelLabel.text = cRuleConfig.ruleName + "Lv" + inputInfo.level.ToString();
        recentAttributeLabel.text = cRuleConfig.attributeName + "x" + (1f + cCurrentLevelConfig.effectValue).ToString();
        // The next level's config also gives the realm required to reach it, which is used just
        // below.
        nextAttributeLabel.text = cRuleConfig.attributeName + "x" + (1f + cNextLevelConfig.effectValue).ToString();

        RuleAndRealmConfigManager.RealmConfig cNeedRealmConfig = RuleAndRealmConfigManager.GetRealmConfig(cNextLevelConfig.upgradeNeedRealmLevel);
        needRealmNameLabel.text = cNeedRealmConfig.realmName;
        for (int i = 0; i < needRealmStars.Length; i++)
        {
            // Shows the first starNum stars of the required realm and hides the rest.
            needRealmStars[i].gameObject.SetActive(i < cNeedRealmConfig.starNum);
        }

        string str_Left = string.Empty;
        string str_Right = string.Empty;
        int iForceMeetCounts = 0;

        int totalCounts = inputInfo.talentIdList.Count;
        for (int i = 0; i < inputInfo.talentIdList.Count; i++)
        {
            TalentConfigManger.TalentConfig cTalentConfig = TalentConfigManger.GetTalentConfig(inputInfo.talentIdList[i]); 
            bool meet = false;
            // Matching works as in the rule slot: each equal ID pair counts once, so repeated IDs
            // can raise the met count above the total.
            C_TalentSystem currentTalentActivationSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false);
            for (int j = 0; j < currentTalentActivationSystem.talentSkillList.Count; j++)
            {
                if (currentTalentActivationSystem.talentSkillList[j].ID == inputInfo.talentIdList[i])
                {
                    meet = true;
                    iForceMeetCounts++;
                }
            }
            // NGUI color tags show met talents in green and unmet ones in gray.
            string text = ((meet)? "[00FF00]" : "[808080]") + cTalentConfig.talentName;
            // Talents alternate between the two columns. Five talents put indices 0, 2 and 4 on
            // the left and 1 and 3 on the right, each followed by a blank line.
            if (i % 2 == 0)
            {
                str_Left = str_Left + text + "\n\n";
            }
            else
            {
                str_Right = str_Right + text + "\n\n";
            }
            
        }

        recentTalentStateLabel_Left.text = str_Left;
        recentTalentStateLabel_Right.text = str_Right;
        // Reset after the text changes, so the view returns to its start position for the new
        // list.
        theRecentTalentStateScrollView.ResetPosition();

        // With all talents met, the forced paths are disabled: the diamond button goes gray and
        // the fruit cost is hidden. notMeetTalentNum is not assigned in this branch, so it keeps
        // its value from an earlier PopUp.
        if (iForceMeetCounts >= totalCounts)
        {
            talentNotEnoughRoot.SetActive(false);
            talentNumLabel.text = string.Empty;
            talentEnoughRoot.SetActive(true);

            diamondUpgradeBtn.SetActive(false);
            diamondUpgradeBtn_Gray.SetActive(true);

            fruitIcon.gameObject.SetActive(false);
            fruitNumLabel.text = string.Empty;
            fruitEnoughRoot.SetActive(false);
            fruitNotEnoughRoot.SetActive(true);
        }
        else
        {
            talentNotEnoughRoot.SetActive(true);
            talentNumLabel.text =  iForceMeetCounts.ToString() + "/" + totalCounts.ToString();
            talentEnoughRoot.SetActive(false);

            diamondUpgradeBtn.SetActive(true);
            diamondUpgradeBtn_Gray.SetActive(false);

            fruitIcon.gameObject.SetActive(true);
            fruitIcon.spriteName = ItemConfigManager.GetItemConfig(cRuleConfig.levelUpNeedFruitID).icon;
            double ownedFruitNum = GameData.Instance.playerInfo.GetItemNum(cRuleConfig.levelUpNeedFruitID);
            // Missing talents times 10 gives the fruit cost. With 5 talents and 2 met, 3 are
            // missing, so the label reads owned/30 and the enough state needs at least 30 fruit.
            notMeetTalentNum = totalCounts - iForceMeetCounts;
            fruitNumLabel.text = HelperTools.TranslateDoubleToGString(ownedFruitNum) + "/" + (notMeetTalentNum * 10);
            if (ownedFruitNum >= notMeetTalentNum * 10)
            {
                fruitEnoughRoot.SetActive(true);
                fruitNotEnoughRoot.SetActive(false);
            }
            else
            {
                fruitEnoughRoot.SetActive(false);
                fruitNotEnoughRoot.SetActive(true);
            }

            RechargeConfigManager.ConsumeConfig cCurrentDiamondConsumeConfig 
            = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.buyTimes + 1);
            // Diamond price is the per-talent price for the next purchase, taken from today's
            // forced-upgrade count, times the missing talents: 50 x 3 shows 150.
            diamondCostLabel.text = (cCurrentDiamondConsumeConfig.fruitPrice * notMeetTalentNum).ToString();
        }
    }

    public void OnCloseBtnClicked()
    {
        // This only starts the animation; the object is deactivated in OnCloseAnimationFinished.
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished() 
    {
        gameObject.SetActive(false);
    }

    public void OnRuleLevelUpBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        // The regular upgrade button sends mode 0 without a confirmation box.
        NetSender.instance.SendRuleLevelUp(infoCache.rule, 0);
    }

    /// <summary>
    /// Set by PopUp only when some talents are missing. The force and diamond handlers read it for
    /// their fruit and diamond counts.
    /// </summary>
    int notMeetTalentNum;

    public void OnRuleForceLevelUpBtnClicked()
    {
        // Shows a confirmation with the missing count and its fruit cost, then sends mode 1 from
        // the callback. Owned fruit is not checked here.
        string msg = string.Format(LSCManager.GetLS(LSInfo.你还差_个天赋来领悟这个法则你要消耗_个法则果实来强制升级这项法则后略)
         ,notMeetTalentNum, notMeetTalentNum * 10); 
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), msg, OnRuleForceLevelUpBtnClickedImpl, null);
    }

    public void OnDiamondBuyBtnClicked()
    {
        RechargeConfigManager.VipConfig cCurrentVIPConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
        RechargeConfigManager.ConsumeConfig cCurrentDiamondConsumeConfig
        = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.buyTimes + 1);
        // Daily limit check: with a VIP allowance of 5 and 2 purchases made, this passes and the
        // message shows 3 remaining. With 5 purchases made, control falls through to the VIP
        // branch.
        if (cCurrentVIPConfig.ruleForceUpgradeTimes > GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.buyTimes)
        {
            // The price comes from the consume config for the next purchase, the same as in the
            // popup label.
            int iNeedDiamond = cCurrentDiamondConsumeConfig.fruitPrice * notMeetTalentNum;
            if (GameData.Instance.playerInfo.Diamond >= iNeedDiamond)
            {
                string msg = string.Format(LSCManager.GetLS(LSInfo.你还差_个天赋来领悟这个法则你要消耗_钻石来强中间都是废话今日剩余补足次数_),
                    notMeetTalentNum, iNeedDiamond, (cCurrentVIPConfig.ruleForceUpgradeTimes - GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.buyTimes));
                UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), msg, OnDiamondBuyBtnImpl, null);
            }
            else
            {
                // Only the shortfall is passed: 150 needed with 100 owned opens the panel with 50.
                UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(iNeedDiamond - GameData.Instance.playerInfo.Diamond);
            }
        }
        else
        {
            int higherConfigLevel = RechargeConfigManager.GetHigherBuyRuleTimesVIPConfigLevel(cCurrentVIPConfig.ruleForceUpgradeTimes);
            // A positive level from the lookup is passed to the VIP panel; zero or below shows the
            // single-button daily-limit message instead.
            if (higherConfigLevel > 0)
            {
                UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherConfigLevel);
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.每日购买转生石次数已用尽));
            }
        }
    }

    void OnRuleForceLevelUpBtnClickedImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRuleLevelUp(infoCache.rule, 1);
    }
    void OnDiamondBuyBtnImpl()
    {
        // The diamond path reaches this only after the limit check, the diamond check and the
        // confirmation box, and then sends mode 2.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRuleLevelUp(infoCache.rule, 2);
    }
}
