/*
 * Drives the rule panel and its upgrade pop-up for a logged-in player, checking realm text,
 * per-rule badges and the request each upgrade path sends. Tests change player fields and call
 * ApplyInfo again to make the panel re-read them. Message boxes stand between the forced and
 * diamond paths and the server: button 1 sends the request and button 2 sends nothing.
 */
using Xunit;

public class RulePanelTests
{
    /// <summary>
    /// Path prefix for the rule panel.
    /// </summary>
    const string Panel = "UIMain/theRulePanel/";

    static void OpenRulePanel()
    {
        TestGame.Login();
        UIMain.Instance.FadeToUIState(UIState.RuleState);
    }

    [Fact]
    public void RulePanelShowsTheRealmAndEachBadgeKind()
    {
        OpenRulePanel();
        // In the starting realm only one star row is shown. The upgrade button is grey because the
        // requirement of two rules at level 3 is not met.
        Assert.Equal("炼气一重", TestGame.Text(Panel + "realmNameLabel"));
        Assert.Equal("RealmLv2", TestGame.Sprite(Panel + "realmNameSprite"));
        Assert.True(TestGame.Active(Panel + "realmStars0"));
        Assert.False(TestGame.Active(Panel + "realmStars1"));
        Assert.Equal("全属性x1.05\n生命x1.05", TestGame.Text(Panel + "realmAttributeLabel"));
        Assert.Equal("需要2个法则到达3级", TestGame.Text(Panel + "upgradeRealmRequirementLabel"));
        Assert.True(TestGame.Active(Panel + "upgradeRealmBtn_Gray"));

        // Each rule slot shows a different badge: realm too low, green plus, yellow plus, or not
        // available with a 0/3 count.
        Assert.Equal("境界不足", TestGame.Text(Panel + "ruleProps0/realmNotEnoughGO"));
        Assert.Equal("力量法则Lv3", TestGame.Text(Panel + "ruleProps0/ruleNameAndLevelLabel"));
        Assert.Equal("攻击x1.15", TestGame.Text(Panel + "ruleProps0/effectLabel"));
        Assert.True(TestGame.Active(Panel + "ruleProps1/GreenPlus"));
        Assert.True(TestGame.Active(Panel + "ruleProps2/yellowPlus"));
        Assert.Equal("0/3", TestGame.Text(Panel + "ruleProps3/notAvailableLabel"));
        Assert.False(TestGame.Active(Panel + "ruleProps3/realmNotEnoughGO"));

        // Even with the grey button shown, the realm button handler sends RealmLevelUp.
        UIMain.Instance.theRulePanel.OnLevelUpRealmBtnClicked();
        Assert.Equal("server <- RealmLevelUp {}", TestGame.LastRequest);
    }

    [Fact]
    public void RealmRequirementTextForUpgradeNotOpenAndReborn()
    {
        TestGame.Login();
        // Raising rule 1 to level 3 meets the requirement and shows the active button.
        TestGame.Player.rulesInfo.singleRuleInfoList[1].level = 3;
        UIMain.Instance.FadeToUIState(UIState.RuleState);
        Assert.True(TestGame.Active(Panel + "upgradeRealmBtn"));

        // Realm 4 shows the not-yet-open text, and realm 3 shows a requirement of five rebirths.
        TestGame.Player.rulesInfo.realmLevel = 4;
        UIMain.Instance.theRulePanel.ApplyInfo();
        Assert.Equal("暂不开放", TestGame.Text(Panel + "upgradeRealmRequirementLabel"));

        TestGame.Player.rulesInfo.realmLevel = 3;
        UIMain.Instance.theRulePanel.ApplyInfo();
        Assert.Equal("转生5次", TestGame.Text(Panel + "upgradeRealmRequirementLabel"));
    }

    [Fact]
    public void UpgradePopUpShowsTalentsFruitAndDiamondsAndSendsEachMode()
    {
        OpenRulePanel();
        // Reborn stones bought today do not raise the price of a forced upgrade.
        TestGame.Player.buyRebornStoneInfo.buyTimes = 2;
        // Opening slot 2 sends rule 3 in its requests. Owned talents are green and missing ones
        // grey, giving 1/3. The fruit shows as 25 owned against 20 needed, so the fruit-enough
        // root is on.
        TestGame.Send(Panel + "ruleProps2", "OnSingleRulePropClicked");
        RulePanelUpgradeRulePopUp popUp = UIMain.Instance.theRulePanel.thePopUp;
        Assert.True(popUp.gameObject.activeSelf);
        Assert.Equal("防御x1.05", popUp.recentAttributeLabel.text);
        Assert.Equal("防御x1.1", popUp.nextAttributeLabel.text);
        Assert.Equal("凡人", popUp.needRealmNameLabel.text);
        Assert.Equal("[00FF00]坚韧\n\n[808080]狂怒\n\n", popUp.recentTalentStateLabel_Left.text);
        Assert.Equal("[808080]专注\n\n", popUp.recentTalentStateLabel_Right.text);
        Assert.Equal("1/3", popUp.talentNumLabel.text);
        Assert.Equal("FruitGuard", popUp.fruitIcon.spriteName);
        Assert.Equal("25/20", popUp.fruitNumLabel.text);
        Assert.True(popUp.fruitEnoughRoot.activeSelf);
        Assert.Equal("100", popUp.diamondCostLabel.text);

        // Mode 0 is the plain upgrade. Mode 1 is the fruit-forced upgrade, confirmed through a
        // message box that states the two missing talents and the fruit cost. Mode 2 is the
        // diamond purchase.
        popUp.OnRuleLevelUpBtnClicked();
        Assert.Equal("server <- RuleLevelUp {\"rule\":3,\"mode\":0}", TestGame.LastRequest);
        popUp.OnCloseAnimationFinished();
        Assert.False(popUp.gameObject.activeSelf);

        popUp.OnRuleForceLevelUpBtnClicked();
        Assert.Equal("你还差2个天赋来领悟这个法则,你要消耗20个法则果实来强制升级这项法则", TestGame.Text("UIMain/theMessageBox/messageLabel"));
        UIMain.Instance.theMessageBox.OnBtn1Clicked();
        Assert.Equal("server <- RuleLevelUp {\"rule\":3,\"mode\":1}", TestGame.LastRequest);

        popUp.OnDiamondBuyBtnClicked();
        // Button 2 cancels, so the last request is still the earlier mode 1.
        UIMain.Instance.theMessageBox.OnBtn2Clicked();
        Assert.Equal("server <- RuleLevelUp {\"rule\":3,\"mode\":1}", TestGame.LastRequest);
        popUp.OnDiamondBuyBtnClicked();
        UIMain.Instance.theMessageBox.OnBtn1Clicked();
        Assert.Equal("server <- RuleLevelUp {\"rule\":3,\"mode\":2}", TestGame.LastRequest);
    }

    [Fact]
    public void UpgradePopUpWithEveryTalentOwnedGreysTheForcedPaths()
    {
        OpenRulePanel();
        // When every talent is owned, the forced paths are greyed: the diamond button turns grey
        // and the fruit icon is hidden.
        TestGame.Send(Panel + "ruleProps1", "OnSingleRulePropClicked");
        RulePanelUpgradeRulePopUp popUp = UIMain.Instance.theRulePanel.thePopUp;
        Assert.True(popUp.talentEnoughRoot.activeSelf);
        Assert.True(popUp.diamondUpgradeBtn_Gray.activeSelf);
        Assert.False(popUp.fruitIcon.gameObject.activeSelf);
    }

    [Fact]
    public void DiamondsShortOrDailyLimitShowTheirPopUps()
    {
        OpenRulePanel();
        TestGame.Send(Panel + "ruleProps3", "OnSingleRulePropClicked");
        RulePanelUpgradeRulePopUp popUp = UIMain.Instance.theRulePanel.thePopUp;
        // With 50 diamonds the pop-up reports a shortfall of 100, which makes the cost 150.
        TestGame.Player.Diamond = 50;
        popUp.OnDiamondBuyBtnClicked();
        Assert.Equal("钻石不足,还差100钻石", TestGame.Text("UIMain/theVIPHoneyTrapPanel/messageLabel"));

        // After one purchase today, a further purchase needs VIP4.
        TestGame.Player.ruleBuyTimesChallengeInfo.buyTimes = 1;
        popUp.OnDiamondBuyBtnClicked();
        Assert.Equal("VIP4可使用此功能", TestGame.Text("UIMain/theVIPHoneyTrapPanel/messageLabel"));

        // At VIP12 with ten purchases, the daily limit is reported in the regular message box
        // instead of the VIP pop-up.
        TestGame.Player.vipLevel = 12;
        TestGame.Player.ruleBuyTimesChallengeInfo.buyTimes = 10;
        popUp.OnDiamondBuyBtnClicked();
        Assert.Equal("每日购买转生石次数已用尽", TestGame.Text("UIMain/theMessageBox/messageLabel"));
    }
}
