/*
 * Keeps a single reachable screen controller that moves between UI states. A state's panel is
 * shown while the others are hidden, and a stack remembers the states it left. Awake publishes the
 * instance and hides every panel, so only the main screen is visible. FadeToUIState pushes the
 * current state, switches panels through ShowState and then fills the new panel.
 * ReturnToLastUIState pops the stack and ResetUIState empties it. The message box wrappers only
 * fix the button texts and callbacks passed on to MessageBox.PopUp.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Switches the screens by UIState and shows the message box and the wait panel.
/// </summary>
public class UIMain : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and never cleared here, so other scripts can reach it only after this Awake has
    /// run.
    /// </summary>
    public static UIMain Instance;

    public GameObject firstChargeBtn;
    public GameObject firstChargeShinningBtn;
    public GameObject waitServerPanel;
    public MessageBox theMessageBox;
    public RechargePanel theRechargePanel;
    public FirstChargeRewardPanel theFirstChargeRewardPanel;
    public RulePanel theRulePanel;
    public FaceBookSharePanel theFaceBookSharePanel;
    public EquipmentHUD theLeadingPanel;
    public EquipmentStrengthenPanel theEquipmentStrengthenPanel;
    public EquipmentAwakeDetailPanel theEquipmentAwakeDetailPanel;
    public EquipmentDetailPanel theEquipmentDetailPanel;
    public VIPHoneyTrapPanel theVIPHoneyTrapPanel;
    public BindingPanel theBindingPanel;

    /// <summary>
    /// MainState has no panel in GetStatePanel, so the starting state hides nothing when it is
    /// left.
    /// </summary>
    [HideInInspector]
    public UIState RecentUISTate = UIState.MainState;
    /// <summary>
    /// Grows by one on every FadeToUIState, shrinks by one on each ReturnToLastUIState and is
    /// emptied by ResetUIState.
    /// </summary>
    private Stack<UIState> lastUIStates = new Stack<UIState>();

    void Awake()
    {
        Instance = this;
        // Only the main screen shows at start.
        GameObject[] hiddenAtStart = { waitServerPanel, theMessageBox.gameObject, theVIPHoneyTrapPanel.gameObject, theBindingPanel.gameObject, theRechargePanel.gameObject, theFirstChargeRewardPanel.gameObject, theRulePanel.gameObject, theFaceBookSharePanel.gameObject, theLeadingPanel.gameObject, theEquipmentStrengthenPanel.gameObject, theEquipmentAwakeDetailPanel.gameObject, theEquipmentDetailPanel.gameObject };
        // Every panel starts inactive, and the message box and wait panel stay hidden until their
        // own calls show them.
        for (int i = 0; i < hiddenAtStart.Length; i++)
            hiddenAtStart[i].SetActive(false);
    }

    /// <summary>
    /// States without a panel here only change RecentUISTate.
    /// </summary>
    GameObject GetStatePanel(UIState state)
    {
        // MainState and any other state not listed fall to default and give null, so ShowState
        // skips them.
        switch (state)
        {
            case UIState.RechargeState:
                return theRechargePanel.gameObject;
            case UIState.FirstChargeRewardState:
                return theFirstChargeRewardPanel.gameObject;
            case UIState.RuleState:
                return theRulePanel.gameObject;
            case UIState.FaceBookShareState:
                return theFaceBookSharePanel.gameObject;
            case UIState.LeadingState:
                return theLeadingPanel.gameObject;
            case UIState.EquipmentListStrengethenEquipmentState:
                return theEquipmentStrengthenPanel.gameObject;
            case UIState.EquipmentAwakeDetailState:
                return theEquipmentAwakeDetailPanel.gameObject;
            case UIState.EquipmentDetailState:
                return theEquipmentDetailPanel.gameObject;
            default:
                return null;
        }
    }

    void ShowState(UIState state)
    {
        // The old panel is hidden before RecentUISTate changes. If the new state equals the old
        // one, the same panel is hidden and then shown again, ending active.
        GameObject lastPanel = GetStatePanel(RecentUISTate);
        if (lastPanel != null)
            lastPanel.SetActive(false);
        RecentUISTate = state;
        GameObject panel = GetStatePanel(state);
        if (panel != null)
            panel.SetActive(true);
    }

    /// <summary>
    /// Remembers the state it leaves, then shows and fills the new state's panel. The share panel is
    /// filled by the server's answer.
    /// </summary>
    public void FadeToUIState(UIState state)
    {
        // The push happens even when state equals RecentUISTate. Two fades to RechargeState
        // therefore need two returns to leave it.
        lastUIStates.Push(RecentUISTate);
        ShowState(state);
        // ApplyInfo runs after ShowState, so each panel is already active when it fills itself.
        switch (state)
        {
            case UIState.RechargeState:
                theRechargePanel.ApplyInfo();
                break;
            case UIState.FirstChargeRewardState:
                theFirstChargeRewardPanel.ApplyInfo();
                break;
            case UIState.RuleState:
                theRulePanel.ApplyInfo();
                break;
            case UIState.FaceBookShareState:
                // 2000 is sent as the activityId of the ActivityLoginInfo request, as the tests
                // show. The share panel is shown now but gets its content only when the answer
                // comes back.
                NetSender.instance.SEND_ACTIVITY_LOGIN_INFO(2000);
                break;
        }
    }

    /// <summary>
    /// Needs an earlier FadeToUIState with no ResetUIState since: Pop on an empty Stack throws
    /// InvalidOperationException. The restored panel does not get ApplyInfo again, and nothing is
    /// pushed.
    /// </summary>
    public void ReturnToLastUIState()
    {
        ShowState(lastUIStates.Pop());
    }

    /// <summary>
    /// Back to the main screen with no state to return to.
    /// </summary>
    public void ResetUIState()
    {
        // Clearing first leaves nothing for ReturnToLastUIState to pop after a reset.
        lastUIStates.Clear();
        ShowState(UIState.MainState);
    }

    public void PopUpMessageBox(string title, string msg, System.Action onOK, System.Action onCancel)
    {
        theMessageBox.PopUp(title, msg, "确定", "取消", onOK, onCancel);
    }

    public void PopUpMessageBox(string title, string msg, string btn1Text, string btn2Text, System.Action onBtn1, System.Action onBtn2)
    {
        theMessageBox.PopUp(title, msg, btn1Text, btn2Text, onBtn1, onBtn2);
    }

    public void PopUpSingelBtnMessageBox(string title, string msg)
    {
        // Passes null for the second button text and for both callbacks.
        theMessageBox.PopUp(title, msg, "确定", null, null, null);
    }

    /// <summary>
    /// Tells where that equipment type comes from.
    /// </summary>
    public void ShowHowToGetIt(int equipmentType)
    {
        // The title comes from the string table entry LSInfo.提示, and the message is the source
        // text of that equipment type's EquipmentSourceConfig.
        PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), EquipmentSourceConfigManager.GetEquipmentSource(equipmentType).source);
    }
}
