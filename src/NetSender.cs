using LitJson;

/// <summary>
/// Sends the game's requests to the game server and hands the answers on; every answer ends the
/// wait panel.
/// </summary>
public class NetSender
{
    public static NetSender instance = new NetSender();

    /// <summary>
    /// The answer is the player record; its accountType tells a visitor (1) from a bound account.
    /// </summary>
    public void SendLogin(string accountPayload)
    {
        string answer = Send("Login", "account", accountPayload);
        GameData.Instance.playerInfo = JsonMapper.ToObject<PlayerInfo>(answer);
        GameMain.mAccountType = (int)JsonMapper.ToObject(answer)["accountType"];
    }

    public void SendGetPlayerInfo()
    {
        GameData.Instance.playerInfo = JsonMapper.ToObject<PlayerInfo>(Send("PlayerInfo"));
    }

    public void SendPurchaseReceipt(string receipt)
    {
        Send("PurchaseReceipt", "receipt", receipt);
    }

    /// <summary>
    /// The answer fills the share panel.
    /// </summary>
    public void SEND_ACTIVITY_LOGIN_INFO(int activityId)
    {
        string answer = Send("ActivityLoginInfo", "activityId", activityId);
        UIMain.Instance.theFaceBookSharePanel.ApplyInfo(JsonMapper.ToObject<C_TLActivityLoginInfo>(answer));
    }

    public void SEND_ACTIVITY_TLALOGIN_GET_REWARD(int activityId, int day)
    {
        Send("ActivityLoginGetReward", "activityId", activityId, "day", day);
    }

    public void SendClaimFirstChargeReward()
    {
        Send("ClaimFirstChargeReward");
    }

    public void SendRealmLevelUp()
    {
        Send("RealmLevelUp");
    }

    /// <summary>
    /// Mode 0 is the normal upgrade, 1 pays the missing talents with fruit, 2 with diamonds.
    /// </summary>
    public void SendRuleLevelUp(int rule, int mode)
    {
        Send("RuleLevelUp", "rule", rule, "mode", mode);
        UIMain.Instance.theRulePanel.OnLevelUpRuleServerResponse();
    }

    /// <summary>
    /// Fields are given as name, value pairs.
    /// </summary>
    string Send(string request, params object[] fields)
    {
        JsonData message = new JsonData();
        message.SetJsonType(JsonType.Object);
        for (int i = 0; i < fields.Length; i += 2)
            message[(string)fields[i]] = new JsonData(fields[i + 1]);
        string answer = GameServer.Request(request, message.ToJson());
        GameMain.instance.LeaveWaitServerPanel();
        return answer;
    }
}
