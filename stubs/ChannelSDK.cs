// Stand-in for the native channel SDKs (the Android and iOS side of each channel). Like the native
// kit it answers by a message to the "LowerAPI" object. It takes no payment: every order is answered
// PurchaseFailed (CannelPurchase on Google Play), unless a test itself sets answerPaid.
using System.Linq;
using UnityEngine;

public static class ChannelSDK
{
    /// <summary>
    /// Only tests set this.
    /// </summary>
    public static bool answerPaid;

    public static void Pay(int goodsId, float price, double virtualCurrency, string goodsName)
    {
        Debug.Log("ChannelSDK order: goodsId=" + goodsId + " price=" + price + " virtualCurrency=" + virtualCurrency + " name=" + goodsName);
        // The Google Play kit has answers of its own: CannelPurchase, or FinishedPurchase with the receipt.
        if (GameObject.Find("LowerAPI").GetComponents<MonoBehaviour>().Any(r => r.GetType().Name == "GooglePlayReceiver"))
            Answer(answerPaid ? "FinishedPurchase" : "CannelPurchase", "receipt-" + goodsId);
        else if (answerPaid)
            Answer("PurchaseSuccess", "order-" + goodsId);
        else
            Answer("PurchaseFailed", "unpaid");
    }

    public static void FaceBookShare()
    {
        Debug.Log("ChannelSDK share");
        Answer("FaceBookShared", "shared");
    }

    static void Answer(string method, string msg)
    {
        GameObject.Find("LowerAPI").SendMessage(method, msg);
    }
}
