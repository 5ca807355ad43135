using UnityEngine;

/// <summary>
/// Tells the player what more diamonds or a higher VIP level would give.
/// </summary>
public class VIPHoneyTrapPanel : MonoBehaviour
{
    public UILabel messageLabel;

    public void PopUpDiamondNotEnough(int diamondShortfall)
    {
        gameObject.SetActive(true);
        messageLabel.text = string.Format("钻石不足,还差{0}钻石", diamondShortfall);
    }

    public void PopUpVIPNotEnoughToUseFunction(int vipLevelNeeded)
    {
        gameObject.SetActive(true);
        messageLabel.text = string.Format("VIP{0}可使用此功能", vipLevelNeeded);
    }
}
