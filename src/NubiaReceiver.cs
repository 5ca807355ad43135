/*
 * Forwards login and purchase outcomes to the NUBIA handlers on GameMain.instance and offers a
 * logging entry point. The failure message is logged but not forwarded.
 */
using UnityEngine;

public class NubiaReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log("NUBIA____LoginEvent! msg = " + msg);
        Debug.Log (msg);
        GameMain.instance.NUBIA_LoginEvent(msg);
    }

    public void PurchaseSuccess()
    {
        Debug.Log("NUBIA____PurchaseSuccess!");
        GameMain.instance.NUBIA_PurchaseSuccess();
    }

    public void PurchaseFailed(string msg)
    {
        Debug.Log("NUBIA____PurchaseFailed! + msg = " + msg);
        GameMain.instance.NUBIA_PurchaseFailed();
    }
    
    /// <summary>
    /// Writes through LogError, so the text shows as an error, with a prefix that marks where it
    /// came from.
    /// </summary>
    public void UnityLog(string inputLog)
    {
        Debug.LogError("Nubia_UnityLog = " + inputLog);
    }
}
