/*
 * Checks rules computed from the loaded config and, where Login is called, the test player: weapon
 * neighbours, number shortening, VIP levels for a buy rule, realm upgrades and the string table.
 */
using LC.Protobuf;
using Xunit;

public class ConfigRuleTests
{
    [Fact]
    public void LeftAndRightNeighboursWrapRoundTheEquippedList()
    {
        TestGame.Login();
        // With the test player's equipped weapons, the ends wrap: the left neighbour of type 0 is
        // 5003 and the right neighbour of type 2 is 5001.
        Assert.Equal(5003, HelperTools.GetLeftWeaponOfTargetWeaponType(0).ItemID);
        Assert.Equal(5002, HelperTools.GetRightWeaponOfTargetWeaponType(0).ItemID);
        Assert.Equal(5002, HelperTools.GetLeftWeaponOfTargetWeaponType(2).ItemID);
        Assert.Equal(5001, HelperTools.GetRightWeaponOfTargetWeaponType(2).ItemID);
    }

    [Fact]
    public void GStringShortensLargeNumbersWithTheConfiguredUnits()
    {
        TestGame.Start();
        // 9999 stays as written. 123456 is divided by the 万 unit, giving 12.3456, which shows as
        // 12.35. 300000000 becomes 3 with the 亿 unit, with no decimals shown. 1.05 keeps its two
        // decimals.
        Assert.Equal("9999", HelperTools.TranslateDoubleToGString(9999));
        Assert.Equal("12.35万", HelperTools.TranslateDoubleToGString(123456));
        Assert.Equal("3亿", HelperTools.TranslateDoubleToGString(300000000));
        Assert.Equal("1.05", HelperTools.TranslateFloatToGString(1.05f));
    }

    [Fact]
    public void HigherBuyRuleTimesVIPLevelIsTheLowestAllowingMoreOrZero()
    {
        TestGame.Start();
        // VIP 0 gives 2 and VIP 6 gives 11. VIP 10 gives 0, meaning no configured level is higher.
        Assert.Equal(2, RechargeConfigManager.GetHigherBuyRuleTimesVIPConfigLevel(0));
        Assert.Equal(11, RechargeConfigManager.GetHigherBuyRuleTimesVIPConfigLevel(6));
        Assert.Equal(0, RechargeConfigManager.GetHigherBuyRuleTimesVIPConfigLevel(10));
    }

    [Fact]
    public void RealmCanUpgradeOnlyWhenOpenRebornAndRulesSuffice()
    {
        TestGame.Login();
        C_RulesInfo rules = TestGame.Player.rulesInfo;
        SasayakiSystem system = GameData.Instance.theSasayakiSystem;
        // With the test player the answer starts false and turns true once rule 1 reaches level 3.
        // Setting rebornTimes to 0 makes it false again. With rebornTimes 9, realmLevel 4 and
        // every rule at level 5 it is false as well.
        Assert.False(system.HaveRealmCanUpgrade());
        rules.singleRuleInfoList[1].level = 3;
        Assert.True(system.HaveRealmCanUpgrade());
        TestGame.Player.rebornTimes = 0;
        Assert.False(system.HaveRealmCanUpgrade());
        TestGame.Player.rebornTimes = 9;
        rules.realmLevel = 4;
        foreach (C_SingleRuleInfo rule in rules.singleRuleInfoList)
            rule.level = 5;
        Assert.False(system.HaveRealmCanUpgrade());
    }

    [Fact]
    public void StringTableFillsItsFormatArguments()
    {
        TestGame.Start();
        // The table entry takes two format arguments: 4 fills {0} and 50 fills {1}.
        Assert.Equal("升级至VIP4还需要充值50元", string.Format(LSCManager.GetLS(LSInfo.升级至VIP_还需要充值_元), 4, 50));
        Assert.Equal("提示", LSCManager.GetLS(LSInfo.提示));
    }
}
