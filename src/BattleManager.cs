/// <summary>
/// The kinds of battle stage.
/// </summary>
public enum BattleStageType
{
    NormalStage,
    DModeBossStage,
}

/// <summary>
/// Keeps what the battle scenes leave for the UI.
/// </summary>
public class BattleManager
{
    static BattleManager instance;

    public static BattleManager Instance
    {
        get
        {
            if (instance == null)
                instance = new BattleManager();
            return instance;
        }
    }

    /// <summary>
    /// The type of the battle that just ended.
    /// </summary>
    public BattleStageType RecentBattleStageTypeCache;
}
