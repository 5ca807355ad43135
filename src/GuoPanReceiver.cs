/*
 * Forwards login and purchase outcomes to the GuoPan handlers on GameMain.instance. Its log lines
 * use the same "GP" prefix as GooglePlayReceiver, so the logs alone do not tell the two apart.
 */
using UnityEngine;

public class GuoPanReceiver : MonoBehaviour {

    public void LoginEvent(string msg)
    {
        Debug.Log("GP____LoginEvent! msg = " + msg);
        Debug.Log (msg);
        GameMain.instance.GuoPan_LoginEvent(msg);
    }
    /// <summary>
    /// A login failure is only logged, and msg is ignored.
    /// </summary>
    public void LoginFailed(string msg)
    {
        Debug.Log("GP____LoginFailed!");
    }

    public void PurchaseSuccess()
    {
        Debug.Log("GP___PurchaseSuccess");
        GameMain.instance.GuoPan_PurchaseSuccess();
    }

    public void PurchaseFailed()
    {
        Debug.Log("GP___PurchaseFailed");
        GameMain.instance.GuoPan_PurchaseFailed();
    }
}
