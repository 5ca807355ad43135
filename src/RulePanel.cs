/*
 * Shows the player's current realm and its rules. ApplyInfo reads the realm level from GameData,
 * pulls the current and next realm configs, fills labels, stars and per-rule props, and picks the
 * active or gray upgrade button. The upgrade button only sends a request behind a wait panel.
 * Child props open the rule popup through OnSingleRulePropClicked, and the popup is closed when
 * the rule level-up response arrives.
 */
using System;
using UnityEngine;
using LC.Protobuf;
/// <summary>
/// 规则面板
/// </summary>
public class RulePanel : MonoBehaviour
{
    public UISprite realmNameSprite;

    public GameObject[] realmStars;
    public UILabel realmNameLabel;
    public UILabel upgradeRealmRequirementLabel;
    public UILabel realmAttributeLabel;
    public GameObject upgradeRealmBtn;
    public GameObject upgradeRealmBtn_Gray;

    public RulePanelSingleRuleProp[] ruleProps;

    public RulePanelUpgradeRulePopUp thePopUp;
    
    public void ApplyInfo()
    {
        RuleAndRealmConfigManager.RealmConfig cCurrentInfo = RuleAndRealmConfigManager.GetRealmConfig(GameData.Instance.playerInfo.rulesInfo.realmLevel);
        // The next level's config supplies both the requirement text and the rebirth gate checked
        // below.
        RuleAndRealmConfigManager.RealmConfig cNextInfo = RuleAndRealmConfigManager.GetRealmConfig(GameData.Instance.playerInfo.rulesInfo.realmLevel + 1);

        realmNameLabel.text = cCurrentInfo.realmName;
        upgradeRealmRequirementLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要_个法则到达_级), cNextInfo.ruleNumNeeded, cNextInfo.ruleLevelNeeded);
        realmAttributeLabel.text = LSCManager.GetLS(LSInfo.全属性) + "x" + HelperTools.TranslateFloatToGString(1f + cCurrentInfo.attributeValue) + "\n"
            + LSCManager.GetLS(LSInfo.生命) + "x" + HelperTools.TranslateFloatToGString(1f + cCurrentInfo.attributeValue);
        // The sprite index groups realm levels in blocks of five, with level 0 on its own: level 0
        // gives RealmLv1, levels 1 to 5 give RealmLv2, and level 6 gives RealmLv3.
        realmNameSprite.spriteName = "RealmLv" + (((cCurrentInfo.realmLevel + 4) / 5) + 1).ToString();
        for (int i = 0; i < realmStars.Length; i++)
        {
            realmStars[i].SetActive(cCurrentInfo.starNum > i);
        }

        for (int i = 0; i < ruleProps.Length; i++)
        {
            // Props beyond the length of the player's rule list are left as they were.
            if (i < GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList.Count)
                ruleProps[i].ApplyInfo(GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i]);
        }

        if (GameData.Instance.theSasayakiSystem.HaveRealmCanUpgrade())
        {
            upgradeRealmBtn.SetActive(true);
            upgradeRealmBtn_Gray.SetActive(false);
        }
        else
        {
            upgradeRealmBtn.SetActive(false);
            upgradeRealmBtn_Gray.SetActive(true);
            
            // These checks run in order, and the second overwrites the label whenever it matches,
            // so the rebirth text replaces the not-open text when both apply.
            if (cNextInfo.playerRebornTimesNeeded < 0)
            {
                upgradeRealmRequirementLabel.text = "暂不开放";
            }
            if (GameData.Instance.playerInfo.rebornTimes < cNextInfo.playerRebornTimesNeeded)
            {
                upgradeRealmRequirementLabel.text = string.Format("转生{0}次", cNextInfo.playerRebornTimesNeeded);
            }
        }
    }
    public void OnLevelUpRealmBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRealmLevelUp();
    }
    public void OnLevelUpRuleServerResponse()
    {
        thePopUp.OnCloseBtnClicked();
    }

    public void OnSingleRulePropClicked(C_SingleRuleInfo inputInfo)
    {
        thePopUp.PopUp(inputInfo);
    }

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

}
