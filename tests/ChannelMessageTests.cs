/*
 * Checks how each login channel's receiver answers the text messages sent to the LowerAPI object.
 * Each test picks a channel by receiver name, sends a message name with a string argument through
 * TestGame.Send, then reads the player, GameMain fields, which UIMain panels are active, or
 * LastRequest. LastRequest shows the most recent server request as "server <- Name {json}". Every
 * test begins with TestGame.Start, which only picks the channel, or TestGame.Login, which also
 * completes a login so Player is filled. Static flags such as ChannelSDK.answerPaid and
 * ChannelMZ.waitingExit are set directly by some tests and are not restored at their end.
 */
using UnityEngine;
using Xunit;

public class ChannelMessageTests
{
    /// <summary>
    /// Each of these five channels turns LoginEvent into the same Login request for account uid-1.
    /// The answer gives VIP level 3 and account type 1, and the wait panel is closed once it
    /// arrives.
    /// </summary>
    [Theory]
    [InlineData("HMReceiver")]
    [InlineData("MZReceiver")]
    [InlineData("GooglePlayReceiver")]
    [InlineData("HMBTReceiver")]
    [InlineData("Leqi6071Receiver")]
    public void LoginEventLogsInAndFillsThePlayer(string channel)
    {
        TestGame.Login(channel);
        Assert.Equal("server <- Login {\"account\":\"uid-1\"}", TestGame.LastRequest);
        Assert.Equal(3, TestGame.Player.vipLevel);
        Assert.Equal(1, GameMain.mAccountType);
        Assert.False(TestGame.Active("UIMain/waitServerPanel"));
    }

    [Fact]
    public void Hz39TokenLogsInLikeALogin()
    {
        // Hz39 has no LoginEvent here: the token string sent with ReceiveTokenInfo becomes the
        // account of the Login request.
        TestGame.Start("Hz39Receiver");
        TestGame.Send("LowerAPI", "ReceiveTokenInfo", "token-9");
        Assert.Equal("server <- Login {\"account\":\"token-9\"}", TestGame.LastRequest);
        Assert.NotNull(TestGame.Player);
    }

    [Theory]
    [InlineData("HMReceiver", "LogoutEvent")]
    [InlineData("Hz39Receiver", "LogoutEvent")]
    [InlineData("LIEBReceiver", "ReturnToStartScene")]
    public void LogoutDropsThePlayerAndShowsTheFirstScreen(string channel, string message)
    {
        TestGame.Login(channel);
        // The recharge panel is opened first so the asserts show that logging out hides a state
        // panel and puts RecentUISTate back to MainState. LIEB uses ReturnToStartScene where the
        // other two use LogoutEvent.
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
        TestGame.Send("LowerAPI", message, "bye");
        Assert.Null(TestGame.Player);
        Assert.Equal(UIState.MainState, UIMain.Instance.RecentUISTate);
        Assert.False(TestGame.Active("UIMain/theRechargePanel"));
    }

    /// <summary>
    /// The failure or cancel message has a different name on each channel and is sent exactly as
    /// each receiver expects it.
    /// </summary>
    [Theory]
    [InlineData("HMReceiver", "PurchaseCancel")]
    [InlineData("MZReceiver", "PurchaseCancel")]
    [InlineData("GooglePlayReceiver", "CannelPurchase")]
    [InlineData("OPPOReceiver", "PurchaseFailed")]
    [InlineData("DYReceiver", "PurchaseFailed")]
    public void PurchaseFailedOrCancelledEndsTheWaitPanel(string channel, string message)
    {
        TestGame.Login(channel);
        // The wait panel is opened by hand so the final assert proves that the message, not the
        // login, closed it.
        GameMain.instance.EnterWaitServerPanel();
        TestGame.Send("LowerAPI", message, "reason");
        Assert.False(TestGame.Active("UIMain/waitServerPanel"));
    }

    [Fact]
    public void PurchaseSuccessEndsTheWaitPanelAndFetchesThePlayerAgain()
    {
        TestGame.Login("HMBTReceiver");
        GameMain.instance.EnterWaitServerPanel();
        TestGame.Send("LowerAPI", "PurchaseSuccess", "order-1");
        // Success leads to a PlayerInfo request with an empty body.
        Assert.Equal("server <- PlayerInfo {}", TestGame.LastRequest);
        Assert.False(TestGame.Active("UIMain/waitServerPanel"));
    }

    /// <summary>
    /// JL and MZ show the failure reason in the message box under a channel-specific title, with
    /// the second button hidden.
    /// </summary>
    [Theory]
    [InlineData("JLReceiver", "错误")]
    [InlineData("MZReceiver", "购买错误")]
    public void FailedPurchaseShowsTheReasonOnJLAndMZ(string channel, string title)
    {
        TestGame.Login(channel);
        TestGame.Send("LowerAPI", "PurchaseFailed", "card declined");
        Assert.True(TestGame.Active("UIMain/theMessageBox"));
        Assert.Equal(title, TestGame.Text("UIMain/theMessageBox/titleLabel"));
        Assert.Equal("card declined", TestGame.Text("UIMain/theMessageBox/messageLabel"));
        Assert.False(TestGame.Active("UIMain/theMessageBox/btn2"));
    }

    [Theory]
    [InlineData("MZReceiver")]
    [InlineData("OPPOReceiver")]
    public void LoginErrorShowsItsMessage(string channel)
    {
        // Only Start is called, so no login has taken place and Player must still be null after
        // the error.
        TestGame.Start(channel);
        TestGame.Send("LowerAPI", "LoginError", "token expired");
        Assert.Equal("token expired", TestGame.Text("UIMain/theMessageBox/messageLabel"));
        Assert.Null(TestGame.Player);
    }

    /// <summary>
    /// By default ChannelSDK answers unpaid: the wait panel closes and LastRequest is still the
    /// login's. After answerPaid is set, the same call leads to a PlayerInfo request. The test
    /// leaves answerPaid true.
    /// </summary>
    [Fact]
    public void StartToPayIsAnsweredUnpaidUnlessTheTestPays()
    {
        TestGame.Login();
        GameMain.instance.EnterWaitServerPanel();
        GameMain.instance.StartToPay(10001, 6f, 60, "60钻石");
        Assert.False(TestGame.Active("UIMain/waitServerPanel"));
        Assert.Equal("server <- Login {\"account\":\"uid-1\"}", TestGame.LastRequest);

        ChannelSDK.answerPaid = true;
        GameMain.instance.StartToPay(10001, 6f, 60, "60钻石");
        Assert.Equal("server <- PlayerInfo {}", TestGame.LastRequest);
    }

    /// <summary>
    /// The receipt text is forwarded unchanged in a PurchaseReceipt request. The price JSON maps
    /// ids to price strings: the 20002 entry, $9.99, lands on the luxury month card label and
    /// enables its buy button's collider. BindEvent then closes the binding panel opened just
    /// before, and KeyBackConfirm ends play, so Application.isPlaying turns false.
    /// </summary>
    [Fact]
    public void GooglePlayReceiptPricesBindingAndBackKey()
    {
        TestGame.Login("GooglePlayReceiver");
        TestGame.Send("LowerAPI", "FinishedPurchase", "receipt-1");
        Assert.Equal("server <- PurchaseReceipt {\"receipt\":\"receipt-1\"}", TestGame.LastRequest);

        TestGame.Send("LowerAPI", "ReceiveGoodsPrice", "{\"20001\":\"$4.99\",\"20002\":\"$9.99\",\"20004\":\"$29.99\"}");
        Assert.Equal("$9.99", TestGame.Text("UIMain/theRechargePanel/theRechargeVIPItemRoot/theLuxuryMonthCardInfo/priceLabel"));
        Assert.True(TestGame.Get<Collider>("UIMain/theRechargePanel/theRechargeVIPItemRoot/theLuxuryMonthCardInfo/buyBtn").enabled);

        UIMain.Instance.theBindingPanel.EnterPanel();
        TestGame.Send("LowerAPI", "BindEvent", "bound");
        Assert.False(TestGame.Active("UIMain/theBindingPanel"));

        TestGame.Send("LowerAPI", "KeyBackConfirm");
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void HMBTShareFetchesTheRewardsAgainAndFirstLoginDataIsStored()
    {
        TestGame.Login("HMBTReceiver");
        TestGame.Send("LowerAPI", "FaceBookShared", "done");
        Assert.Equal("server <- ActivityLoginInfo {\"activityId\":2000}", TestGame.LastRequest);

        // The UpdateFirstLoginData argument is stored verbatim under the PlayerPrefs key
        // _FIRSTLOGIN.
        TestGame.Send("LowerAPI", "UpdateFirstLoginData", "{\"first\":true}");
        Assert.Equal("{\"first\":true}", PlayerPrefs.GetString("_FIRSTLOGIN"));
    }

    [Fact]
    public void MZExitCancelClearsTheWaitingFlag()
    {
        TestGame.Start("MZReceiver");
        // waitingExit is static, so the test sets it directly rather than going through an exit
        // request.
        ChannelMZ.waitingExit = true;
        TestGame.Send("LowerAPI", "ExitCancel", "");
        Assert.False(ChannelMZ.waitingExit);
    }
}
