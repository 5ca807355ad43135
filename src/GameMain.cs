/*
 * Receives a channel kit's messages and drives login, purchase and logout. Awake loads every
 * config table and keeps this object in instance, and Update advances the escape time-scale
 * animation each frame. Each public method with a channel prefix is the name a receiver calls, and
 * it forwards in one line to a shared private handler, so all channels treat a message kind alike.
 * Login shows the wait panel and sends the kit's message to the server. Purchase results close the
 * wait panel and on success fetch the player record, while logout clears the player and resets the
 * UI.
 */
using LitJson;
using UnityEngine;

/// <summary>
/// The game's entry. Awake loads the configs; the channel receivers on LowerAPI hand the native kit's
/// messages here, and each channel's handler passes them to the common handler of their kind.
/// </summary>
public class GameMain : MonoBehaviour
{
    /// <summary>
    /// Null until Awake runs; the latest GameMain to wake replaces it.
    /// </summary>
    public static GameMain instance;
    /// <summary>
    /// The account type of the logged-in player; 1 is a visitor account.
    /// </summary>
    public static int mAccountType;

    void Awake()
    {
        instance = this;
        // Every table read through the config managers is filled here, so a getter called before
        // this Awake sees an unloaded table.
        RechargeConfigManager.Load();
        RuleAndRealmConfigManager.Load();
        TalentConfigManger.Load();
        ItemConfigManager.Load();
        EquipmentConfigManger.Load();
        EquipmentSourceConfigManager.Load();
        UrlConfigFromJson.Load();
        LSCManager.Load();
        HelperTools.LoadGStringUnitConfig();
    }

    void Update()
    {
        // The escape animation manager is advanced only from this Update, so it stops while this
        // object is inactive.
        EscapeTimeScaleAnimationManager.Instance.Update();
    }

    /// <summary>
    /// Blocks input until the server or the channel kit answers.
    /// </summary>
    public void EnterWaitServerPanel()
    {
        // Needs UIMain.Instance to be set, which holds once UIMain has woken.
        UIMain.Instance.waitServerPanel.SetActive(true);
    }

    public void LeaveWaitServerPanel()
    {
        UIMain.Instance.waitServerPanel.SetActive(false);
    }

    /// <summary>
    /// The channel kit answers with a purchase message to LowerAPI.
    /// </summary>
    public void StartToPay(int goodsId, float price, double virtualCurrency, string name)
    {
        // The wait panel is not touched here, though both purchase results close it.
        ChannelSDK.Pay(goodsId, price, virtualCurrency, name);
    }

    /// <summary>
    /// Drops the player and shows the first screen again.
    /// </summary>
    public void ReturnToStartScene()
    {
        // The player is cleared before the UI reset, so the reset runs with no player record.
        GameData.Instance.playerInfo = null;
        UIMain.Instance.ResetUIState();
    }

    void LoginEvent(string msg)
    {
        // The wait panel goes up before the request is sent, and msg reaches the server unchanged.
        EnterWaitServerPanel();
        NetSender.instance.SendLogin(msg);
    }

    void LoginError(string msg)
    {
        // The title comes from the string table; the body is the kit's message as given.
        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), msg);
    }

    void AlreadyLogin()
    {
        // Only logged; login is not started again.
        Debug.Log("The channel account is already logged in");
    }

    void LogoutEvent()
    {
        ReturnToStartScene();
    }

    /// <summary>
    /// The server has credited the purchase, so the player record is fetched again.
    /// </summary>
    void PurchaseSuccess()
    {
        // The panel is closed before the refresh, which goes out as a new request.
        LeaveWaitServerPanel();
        NetSender.instance.SendGetPlayerInfo();
    }

    /// <summary>
    /// Also used for cancellation, so a cancelled or failed purchase only closes the wait panel and
    /// changes no player data.
    /// </summary>
    void PurchaseFailed()
    {
        LeaveWaitServerPanel();
    }

    void FinishedPurchase(string msg)
    {
        // The receipt goes to the server, and the wait panel is left as it is.
        NetSender.instance.SendPurchaseReceipt(msg);
    }

    /// <summary>
    /// msg maps goods ids to their price texts in the store's currency.
    /// </summary>
    void ReceiveGoodsPrice(string msg)
    {
        // Only keys "20001", "20002" and "20004" are read, in that order, and each must hold a
        // string. A missing key or a non-string value throws and leaves the later cards unset.
        JsonData prices = JsonMapper.ToObject(msg);
        RechargeVIPItemRoot itemRoot = UIMain.Instance.theRechargePanel.theRechargeVIPItemRoot;
        itemRoot.theMonthCardInfo.SetMonthCardNormal((string)prices["20001"]);
        itemRoot.theLuxuryMonthCardInfo.SetMonthCardNormal((string)prices["20002"]);
        itemRoot.theLifeLongMonthCardInfo.SetMonthCardNormal((string)prices["20004"]);
    }

    void BindEvent(string msg)
    {
        // The binding panel is closed whatever msg holds.
        UIMain.Instance.theBindingPanel.gameObject.SetActive(false);
    }

    void KeyBackConfirm()
    {
        // Application.Quit is called directly, with no prompt shown here.
        Application.Quit();
    }

    void FaceBookShared(string msg)
    {
        UIMain.Instance.theFaceBookSharePanel.GetSharedRewards();
    }

    // DTHA
    public void DTHA_LoginEvent(string msg) { LoginEvent(msg); }
    /// <summary>
    /// Each wrapper below is one line to a shared handler. Its prefix and name are what a channel
    /// receiver calls, so a new channel or message needs a wrapper of that form here.
    /// </summary>
    public void DTHA_PurchaseSuccess() { PurchaseSuccess(); }
    public void DTHA_PurchaseFailed() { PurchaseFailed(); }
    // DY
    public void DY_LoginEvent(string msg) { LoginEvent(msg); }
    /// <summary>
    /// Logout returns to the first screen through ReturnToStartScene.
    /// </summary>
    public void DY_LogoutEvent() { LogoutEvent(); }
    public void DY_PurchaseSuccess() { PurchaseSuccess(); }
    public void DY_PurchaseFailed() { PurchaseFailed(); }
    /// <summary>
    /// Cancel goes to PurchaseFailed, so only the wait panel closes.
    /// </summary>
    public void DY_PurchaseCancel() { PurchaseFailed(); }
    // FY6071
    public void FY6071_LoginEvent(string msg) { LoginEvent(msg); }
    public void FY6071_PurchaseSuccess() { PurchaseSuccess(); }
    public void FY6071_PurchaseFailed() { PurchaseFailed(); }
    // GFan
    public void GFan_LoginEvent(string msg) { LoginEvent(msg); }
    public void GFan_PurchaseSuccess() { PurchaseSuccess(); }
    public void GFan_PurchaseFailed() { PurchaseFailed(); }
    // GP
    public void GP_LoginEvent(string msg) { LoginEvent(msg); }
    /// <summary>
    /// Like a cancel elsewhere, it only closes the wait panel.
    /// </summary>
    public void GP_CannelPurchase() { PurchaseFailed(); }
    /// <summary>
    /// This channel sends a receipt to the server instead of reporting success, so its wait panel
    /// stays up here.
    /// </summary>
    public void GP_FinishedPurchase(string msg) { FinishedPurchase(msg); }
    public void GP_ReceiveGoodsPrice(string msg) { ReceiveGoodsPrice(msg); }
    public void GP_BindEvent(string msg) { BindEvent(msg); }
    /// <summary>
    /// Back-key confirmation from the kit quits the application.
    /// </summary>
    public void GP_KeyBackConfirm() { KeyBackConfirm(); }
    // GuoPan
    public void GuoPan_LoginEvent(string msg) { LoginEvent(msg); }
    public void GuoPan_PurchaseSuccess() { PurchaseSuccess(); }
    public void GuoPan_PurchaseFailed() { PurchaseFailed(); }
    // HM
    public void HM_LoginEvent(string msg) { LoginEvent(msg); }
    public void HM_AlreadyLogin() { AlreadyLogin(); }
    /// <summary>
    /// Named differently from the other channels' LogoutEvent, but handled the same.
    /// </summary>
    public void HM_Logout() { LogoutEvent(); }
    public void HM_PurchaseSuccess() { PurchaseSuccess(); }
    public void HM_PurchaseFailed() { PurchaseFailed(); }
    // HMBT
    public void HMBT_LoginEvent(string msg) { LoginEvent(msg); }
    public void HMBT_LogoutEvent() { LogoutEvent(); }
    public void HMBT_PurchaseSuccess() { PurchaseSuccess(); }
    public void HMBT_PurchaseFailed() { PurchaseFailed(); }
    public void HMBT_PurchaseCancel() { PurchaseFailed(); }
    /// <summary>
    /// Only this channel forwards a share result.
    /// </summary>
    public void HMBT_FaceBookShared(string msg) { FaceBookShared(msg); }
    // HW
    public void HW_LoginEvent(string msg) { LoginEvent(msg); }
    public void HW_LogoutEvent() { LogoutEvent(); }
    public void HW_PurchaseSuccess() { PurchaseSuccess(); }
    public void HW_PurchaseFailed() { PurchaseFailed(); }
    public void HW_PurchaseCancel() { PurchaseFailed(); }
    // Hz39
    public void Hz39_LoginEvent(string msg) { LoginEvent(msg); }
    public void Hz39_LogoutEvent() { LogoutEvent(); }
    public void Hz39_PurchaseSuccess() { PurchaseSuccess(); }
    public void Hz39_PurchaseFailed() { PurchaseFailed(); }
    public void Hz39_PurchaseCancel() { PurchaseFailed(); }
    // IQIYI
    public void IQIYI_LoginEvent(string msg) { LoginEvent(msg); }
    public void IQIYI_LogoutEvent() { LogoutEvent(); }
    public void IQIYI_PurchaseSuccess() { PurchaseSuccess(); }
    public void IQIYI_PurchaseFailed() { PurchaseFailed(); }
    public void IQIYI_PurchaseCancel() { PurchaseFailed(); }
    // ITOOLS
    public void ITOOLS_LoginEvent(string msg) { LoginEvent(msg); }
    public void ITOOLS_LogoutEvent() { LogoutEvent(); }
    public void ITOOLS_PurchaseSuccess() { PurchaseSuccess(); }
    public void ITOOLS_PurchaseFailed() { PurchaseFailed(); }
    public void ITOOLS_PurchaseCancel() { PurchaseFailed(); }
    // JL
    public void JL_LoginEvent(string msg) { LoginEvent(msg); }
    public void JL_PurchaseSuccess() { PurchaseSuccess(); }
    public void JL_PurchaseFailed() { PurchaseFailed(); }
    public void JL_PurchaseCancel() { PurchaseFailed(); }
    // JZ
    public void JZ_LoginEvent(string msg) { LoginEvent(msg); }
    public void JZ_LogoutEvent() { LogoutEvent(); }
    public void JZ_PurchaseSuccess() { PurchaseSuccess(); }
    public void JZ_PurchaseFailed() { PurchaseFailed(); }
    public void JZ_PurchaseCancel() { PurchaseFailed(); }
    // KAOPU
    public void KAOPU_LoginEvent(string msg) { LoginEvent(msg); }
    public void KAOPU_LogoutEvent() { LogoutEvent(); }
    public void KAOPU_PurchaseSuccess() { PurchaseSuccess(); }
    public void KAOPU_PurchaseFailed() { PurchaseFailed(); }
    public void KAOPU_PurchaseCancel() { PurchaseFailed(); }
    // KP
    public void KP_LoginEvent(string msg) { LoginEvent(msg); }
    public void KP_LogoutEvent() { LogoutEvent(); }
    public void KP_PurchaseSuccess() { PurchaseSuccess(); }
    public void KP_PurchaseFailed() { PurchaseFailed(); }
    public void KP_PurchaseCancel() { PurchaseFailed(); }
    // LIEB
    public void LIEB_LoginEvent(string msg) { LoginEvent(msg); }
    public void LIEB_LogoutEvent() { LogoutEvent(); }
    public void LIEB_PurchaseSuccess() { PurchaseSuccess(); }
    public void LIEB_PurchaseFailed() { PurchaseFailed(); }
    // LL
    public void LL_LoginEvent(string msg) { LoginEvent(msg); }
    public void LL_LogoutEvent() { LogoutEvent(); }
    public void LL_PurchaseSuccess() { PurchaseSuccess(); }
    public void LL_PurchaseFailed() { PurchaseFailed(); }
    public void LL_PurchaseCancel() { PurchaseFailed(); }
    // LX
    public void LX_LoginEvent(string msg) { LoginEvent(msg); }
    public void LX_PurchaseSuccess() { PurchaseSuccess(); }
    public void LX_PurchaseFailed() { PurchaseFailed(); }
    public void LX_PurchaseCancel() { PurchaseFailed(); }
    // MMY
    public void MMY_LoginEvent(string msg) { LoginEvent(msg); }
    public void MMY_LogoutEvent() { LogoutEvent(); }
    public void MMY_PurchaseSuccess() { PurchaseSuccess(); }
    public void MMY_PurchaseFailed() { PurchaseFailed(); }
    // MYY
    public void MYY_LoginEvent(string msg) { LoginEvent(msg); }
    public void MYY_LogoutEvent() { LogoutEvent(); }
    public void MYY_PurchaseSuccess() { PurchaseSuccess(); }
    public void MYY_PurchaseFailed() { PurchaseFailed(); }
    public void MYY_PurchaseCancel() { PurchaseFailed(); }
    // MZ
    public void MZ_LoginEvent(string msg) { LoginEvent(msg); }
    public void MZ_LoginError(string msg) { LoginError(msg); }
    public void MZ_PurchaseSuccess() { PurchaseSuccess(); }
    public void MZ_PurchaseFailed() { PurchaseFailed(); }
    public void MZ_PurchaseCancel() { PurchaseFailed(); }
    // NUBIA
    public void NUBIA_LoginEvent(string msg) { LoginEvent(msg); }
    public void NUBIA_PurchaseSuccess() { PurchaseSuccess(); }
    public void NUBIA_PurchaseFailed() { PurchaseFailed(); }
    // OPPO
    public void OPPO_LoginEvent(string msg) { LoginEvent(msg); }
    public void OPPO_LoginError(string msg) { LoginError(msg); }
    public void OPPO_PurchaseSuccess() { PurchaseSuccess(); }
    public void OPPO_PurchaseFailed() { PurchaseFailed(); }
    public void OPPO_PurchaseCancel() { PurchaseFailed(); }
}
