/// <summary>
/// The client's copy of the game state.
/// </summary>
public class GameData
{
    static GameData instance;

    public static GameData Instance
    {
        get
        {
            if (instance == null)
                instance = new GameData();
            return instance;
        }
    }

    public PlayerInfo playerInfo;
    public bool firstChargePanelEverEntered;
    public bool inAuditionMode;
    public SasayakiSystem theSasayakiSystem = new SasayakiSystem();
}

/// <summary>
/// Realm rules read from the player and the realm config.
/// </summary>
public class SasayakiSystem
{
    /// <summary>
    /// True when the next realm exists and is open, the player was reborn often enough, and enough
    /// rules reach the level that realm asks for.
    /// </summary>
    public bool HaveRealmCanUpgrade()
    {
        PlayerInfo player = GameData.Instance.playerInfo;
        RuleAndRealmConfigManager.RealmConfig next = RuleAndRealmConfigManager.GetRealmConfig(player.rulesInfo.realmLevel + 1);
        if (next == null || next.playerRebornTimesNeeded < 0 || player.rebornTimes < next.playerRebornTimesNeeded)
            return false;
        int ruleNum = 0;
        foreach (LC.Protobuf.C_SingleRuleInfo rule in player.rulesInfo.singleRuleInfoList)
        {
            if (rule.level >= next.ruleLevelNeeded)
                ruleNum++;
        }
        return ruleNum >= next.ruleNumNeeded;
    }
}
