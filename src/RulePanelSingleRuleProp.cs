/*
 * Renders one rule slot. ApplyInfo caches the rule info and sets the name, level and current
 * effect multiplier. UpdateCenterPart then shows one of four indicators, chosen from realm level,
 * matched talents and owned fruit. Clicking forwards the cached info to the rule panel, which
 * opens the upgrade popup.
 */
using UnityEngine;
using LC.Protobuf;
public class RulePanelSingleRuleProp : MonoBehaviour
{

    public UILabel ruleNameAndLevelLabel;
    public GameObject GreenPlus;
    public GameObject yellowPlus;
    public UILabel notAvailableLabel;
    public GameObject realmNotEnoughGO;
    public UILabel effectLabel;
    //for internal use
    private C_SingleRuleInfo ruleInfoCache;

    public void ApplyInfo(C_SingleRuleInfo inputInfo)
    {
        // This must be cached before UpdateCenterPart runs, because that method reads only this
        // field.
        ruleInfoCache = inputInfo;

        RuleAndRealmConfigManager.RuleConfig cRuleConfig = RuleAndRealmConfigManager.GetRuleConfig(inputInfo.rule);
        ruleNameAndLevelLabel.text = cRuleConfig.ruleName + "Lv" + inputInfo.level.ToString();
        UpdateCenterPart();
        RuleAndRealmConfigManager.RuleLevelConfig cRuleCurrentLevelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig(inputInfo.level);
        // The effect is shown as 1 plus the level's value, so an effectValue of 0.2 becomes 1.2
        // before formatting.
        effectLabel.text = cRuleConfig.attributeName + "x" + HelperTools.TranslateFloatToGString(1f + cRuleCurrentLevelConfig.effectValue);
    }

    //判断是否达到升级法则的条件
    private void UpdateCenterPart()
    {
        // Every indicator is cleared first, so the branches below leave exactly one visible.
        GreenPlus.SetActive(false);
        yellowPlus.SetActive(false);
        notAvailableLabel.gameObject.SetActive(false);
        realmNotEnoughGO.SetActive(false);


        RuleAndRealmConfigManager.RuleConfig cRuleBasicConfig = RuleAndRealmConfigManager.GetRuleConfig(ruleInfoCache.rule);
        RuleAndRealmConfigManager.RuleLevelConfig cRuleNextLevelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig(ruleInfoCache.level + 1);

        // The realm gate comes from the next rule level, so the slot cannot show green while the
        // realm is too low, even with all talents matched.
        if (GameData.Instance.playerInfo.rulesInfo.realmLevel < cRuleNextLevelConfig.upgradeNeedRealmLevel)
        {
            realmNotEnoughGO.SetActive(true);
            realmNotEnoughGO.GetComponent<UILabel>().text = LSCManager.GetLS(LSInfo.境界不足);
        }
        else
        {
            int iTotalCounts = ruleInfoCache.talentIdList.Count;
            int iSatisfiedCount = 0;
            for (int i = 0; i < ruleInfoCache.talentIdList.Count; i++)
            {
                // The activated talent system is fetched again on each outer pass. Every equal ID
                // pair adds one, so repeated IDs can push the count past the total, which the >=
                // check below accepts.
                C_TalentSystem currentTalentActivationSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false);
                for (int j = 0; j < currentTalentActivationSystem.talentSkillList.Count; j++)
                {
                    if (ruleInfoCache.talentIdList[i] == currentTalentActivationSystem.talentSkillList[j].ID)
                    {
                        iSatisfiedCount++;
                    }
                }
            }

            if (iSatisfiedCount >= iTotalCounts)
            {
                GreenPlus.SetActive(true);
            }
            else
            {
                double itemNum = GameData.Instance.playerInfo.GetItemNum(cRuleBasicConfig.levelUpNeedFruitID);
                // Each missing talent costs 10 fruit. With 5 talents and 3 matched, 20 are needed:
                // owning 25 shows the yellow plus, while owning 15 shows 3/5.
                double consume = (iTotalCounts - iSatisfiedCount) * 10f;
                if (itemNum >= consume)
                {
                    yellowPlus.SetActive(true);
                }
                else
                {
                    notAvailableLabel.gameObject.SetActive(true);
                    notAvailableLabel.text = iSatisfiedCount.ToString() + "/" + iTotalCounts.ToString();
                }
            }
        }
    }

    public void OnSingleRulePropClicked()
    {
        UIMain.Instance.theRulePanel.OnSingleRulePropClicked(ruleInfoCache);
    }

    public enum RulePropStatus : int
    {
        GreenPlus = 0,
        YellowPlus = 1,
        RuleNumNotEnough = 2,
        RealmNotEnough = 3,
    }
}
