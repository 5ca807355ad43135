/*
 * Exercises the recharge screen, the VIP privilege preview, the first-charge reward panel and
 * ResourceMgr through the test game. Widgets are checked by scene path, and outgoing traffic by
 * the last request the server stub saw. Purchases pass through ChannelSDK, whose answerPaid flag
 * decides whether a buy goes on to the server; left unset, the last request stays the login. Tests
 * that change process-wide state, such as the TZ variable, restore it in a finally block so later
 * tests are unaffected.
 */
using UnityEngine;
using Xunit;

public class RechargeTests
{
    /// <summary>
    /// Path prefix for the VIP item root inside the recharge panel.
    /// </summary>
    const string Root = "UIMain/theRechargePanel/theRechargeVIPItemRoot/";

    /// <summary>
    /// 86400000 is the number of milliseconds in a day, so the first month card is set to end
    /// thirty days after GetTimeStamp().
    /// </summary>
    static void LoginWithAMonthCardValidForAMonth()
    {
        TestGame.Login();
        TestGame.Player.vipMonthInfoList[0].vipLastDate = RechargeVIPItemProp.GetTimeStamp() + 30 * 86400000L;
    }

    [Fact]
    public void RechargeScreenShowsVIPPacksAndMonthCards()
    {
        // The logged-in player is VIP3 with 1500 of 2000 exp. The level fits one digit sprite,
        // with the right digit hidden, and the slider reads 1500 / 2000 = 0.5.
        LoginWithAMonthCardValidForAMonth();
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
        Assert.Equal("3", TestGame.Sprite("UIMain/theRechargePanel/vipLevelL"));
        Assert.False(TestGame.Active("UIMain/theRechargePanel/vipLevelR"));
        Assert.Equal(0.5f, TestGame.Get<UISlider>("UIMain/theRechargePanel/vipExpSlider").value);
        Assert.Equal("1500/2000", TestGame.Text("UIMain/theRechargePanel/vipExpProgress"));
        Assert.Equal("升级至VIP4还需要充值50元", TestGame.Text("UIMain/theRechargePanel/vipLevelUpNeedLabel"));

        // Seven packs are built. Item 0 has no mark, item 1 is marked HOT and item 2 DoubleReward,
        // and item 2's text names its first-charge diamond amount.
        Assert.Equal(7, TestGame.Go(Root + "vipItemRoot").transform.childCount);
        Assert.False(TestGame.Active(Root + "vipItemRoot/VIPItem0/markSprite"));
        Assert.Equal("HOT", TestGame.Sprite(Root + "vipItemRoot/VIPItem1/markSprite"));
        Assert.Equal("DoubleReward", TestGame.Sprite(Root + "vipItemRoot/VIPItem2/markSprite"));
        Assert.Equal("首充双倍\n获得1360钻石", TestGame.Text(Root + "vipItemRoot/VIPItem2/itemDescriptionLabel"));
        Assert.Equal("648元", TestGame.Text(Root + "vipItemRoot/VIPItem6/priceLabel"));
        // Layout is read only after one 0.1 s frame has run; by then item 6 is expected at x =
        // 1200.
        Engine.RunFrames(1, 0.1f);
        Assert.Equal(1200f, TestGame.Go(Root + "vipItemRoot/VIPItem6").transform.localPosition.x);

        // The month card label shows its end date in local time as yyyy/MM/dd, thirty days ahead.
        // The luxury card has no end set and shows nothing, and the lifelong card shows fixed
        // text.
        Assert.Equal("持续至" + System.DateTime.Now.AddDays(30).ToString("yyyy/MM/dd"), TestGame.Text(Root + "theMonthCardInfo/effctLabel"));
        Assert.Equal(string.Empty, TestGame.Text(Root + "theLuxuryMonthCardInfo/effctLabel"));
        Assert.Equal("终身有效", TestGame.Text(Root + "theLifeLongMonthCardInfo/effctLabel"));
    }

    [Fact]
    public void TwoDigitAndTopVIPLevels()
    {
        TestGame.Login();
        // Level 12 needs two digit sprites, "1" and "2". With 90000 exp the progress is capped at
        // 80000/80000, the slider is full and the level-up hint is hidden, which marks 12 as the
        // top level.
        TestGame.Player.vipLevel = 12;
        TestGame.Player.vipExp = 90000;
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
        Assert.Equal("1", TestGame.Sprite("UIMain/theRechargePanel/vipLevelL"));
        Assert.Equal("2", TestGame.Sprite("UIMain/theRechargePanel/vipLevelR"));
        Assert.Equal(1f, TestGame.Get<UISlider>("UIMain/theRechargePanel/vipExpSlider").value);
        Assert.Equal("80000/80000", TestGame.Text("UIMain/theRechargePanel/vipExpProgress"));
        Assert.False(TestGame.Active("UIMain/theRechargePanel/vipLevelUpNeedLabel"));
    }

    /// <summary>
    /// For each channel, buying pack 2 without a paid answer shows no wait panel and sends nothing
    /// more, so the login is still the last request.
    /// </summary>
    [Theory]
    [InlineData("HMReceiver")]
    [InlineData("GooglePlayReceiver")]
    public void BuyingAPackEndsInTheUnpaidAnswer(string channel)
    {
        TestGame.Login(channel);
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
        TestGame.Send(Root + "vipItemRoot/VIPItem2", "BuyDiamondClick");
        Assert.False(TestGame.Active("UIMain/waitServerPanel"));
        Assert.Equal("server <- Login {\"account\":\"uid-1\"}", TestGame.LastRequest);
    }

    /// <summary>
    /// The card ends in five hours, seen from a zone eight hours ahead of the server's clock.
    /// </summary>
    [Fact]
    public void MonthCardStillValidShowsItsBoxAndAnExpiredOneIsBought()
    {
        TestGame.Login();
        // The end is set five hours ahead in UTC milliseconds, the same unit GetTimeStamp is used
        // in above.
        TestGame.Player.vipMonthInfoList[0].vipLastDate = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 5 * 3600000L;
        // TimeZoneInfo caches the local zone, so ClearCachedData is needed after changing TZ for
        // the new zone to take effect. It is called again after restoring TZ so the cache is not
        // left on the test zone.
        string zone = System.Environment.GetEnvironmentVariable("TZ");
        System.Environment.SetEnvironmentVariable("TZ", "Asia/Shanghai");
        System.TimeZoneInfo.ClearCachedData();
        try
        {
            UIMain.Instance.FadeToUIState(UIState.RechargeState);
            TestGame.Send(Root + "theMonthCardInfo", "BuyMonthCardClick");
        }
        finally
        {
            System.Environment.SetEnvironmentVariable("TZ", zone);
            System.TimeZoneInfo.ClearCachedData();
        }
        // A card that is still valid is refused with a message box instead of being bought.
        Assert.Equal("月卡仍在有效期内,不能重复购买", TestGame.Text("UIMain/theMessageBox/messageLabel"));

        // With answerPaid set, the luxury card, which has no end date, goes through and ends in a
        // PlayerInfo request.
        ChannelSDK.answerPaid = true;
        TestGame.Send(Root + "theLuxuryMonthCardInfo", "BuyLuxuryMonthCardClick");
        Assert.Equal("server <- PlayerInfo {}", TestGame.LastRequest);
    }

    [Fact]
    public void IOSVisitorIsAskedToBindFirst()
    {
        TestGame.Login();
        // With THIRD_PARTY_ID at 100, a buy stops at an account-binding prompt even though
        // answerPaid is true, and no request is sent.
        GameDefine.THIRD_PARTY_ID = 100;
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
        ChannelSDK.answerPaid = true;
        TestGame.Send(Root + "vipItemRoot/VIPItem0", "BuyDiamondClick");
        Assert.Equal("帐号绑定", TestGame.Text("UIMain/theMessageBox/titleLabel"));
        Assert.Equal("继续充值", TestGame.Text("UIMain/theMessageBox/btn2Label"));
        Assert.Equal("server <- Login {\"account\":\"uid-1\"}", TestGame.LastRequest);

        UIMain.Instance.theMessageBox.OnBtn1Clicked();
        Assert.True(TestGame.Active("UIMain/theBindingPanel"));

        // The prompt was dismissed by button 1, so a second buy is needed to reach it again.
        // Button 2 carries on with the payment.
        TestGame.Send(Root + "vipItemRoot/VIPItem0", "BuyDiamondClick");
        UIMain.Instance.theMessageBox.OnBtn2Clicked();
        Assert.Equal("server <- PlayerInfo {}", TestGame.LastRequest);
    }

    [Fact]
    public void PrivilegePreviewMovesOneLevelAndHidesTheArrowsAtTheEnds()
    {
        TestGame.Login();
        TestGame.Player.vipLevel = 1;
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
        // From VIP1, one step back hides the back arrow. ApplyInfo(11) followed by one step
        // forward reaches 12, whose second digit is "2", and hides the forward arrow.
        UIMain.Instance.theRechargePanel.AllPrivilegePreviewClick();
        RechargeVIPPrivilegePreviewInfo preview = UIMain.Instance.theRechargePanel.vipPrivilegeRoot;
        Assert.True(preview.gameObject.activeSelf);
        Assert.Equal("需要充值10元", preview.conditionLabel.text);
        Assert.Equal("VIP1特权:\n每日可强制升级法则0次", preview.vipPrivilegeDescriptionLabel.text);
        preview.LastLevelPreview();
        Assert.False(preview.lastLevelPreviewBtn.activeSelf);
        preview.ApplyInfo(11);
        preview.NextLevelPreview();
        Assert.Equal("2", preview.vipLevelNumSprite2.spriteName);
        Assert.False(preview.nextLevelPreviewBtn.activeSelf);
        Assert.True(preview.lastLevelPreviewBtn.activeSelf);

        // Close only starts the closing animation; the preview stays active until
        // OnCloseAnimationFinished arrives.
        preview.Close();
        Assert.True(preview.gameObject.activeSelf);
        TestGame.Send("UIMain/theRechargePanel/vipPrivilegeRoot", "OnCloseAnimationFinished");
        Assert.False(preview.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(false, false, "cannotClaimRewardRoot")]
    [InlineData(true, false, "canClaimRewardRoot")]
    [InlineData(true, true, "claimedRoot")]
    public void FirstChargePanelShowsOneOfThreeClaimStates(bool canClaim, bool claimed, string shown)
    {
        TestGame.Login();
        TestGame.Player.VIPFirstCanClaim = canClaim;
        TestGame.Player.VIPFirstHasClaimed = claimed;
        UIMain.Instance.FadeToUIState(UIState.FirstChargeRewardState);
        // Exactly one of the three roots is active for each pair of flags. The loop checks every
        // root, so a second visible root also fails.
        foreach (string root in new[] { "cannotClaimRewardRoot", "canClaimRewardRoot", "claimedRoot" })
            Assert.Equal(root == shown, TestGame.Active("UIMain/theFirstChargeRewardPanel/" + root));
        Assert.Equal("Sapphire", TestGame.Sprite("UIMain/theFirstChargeRewardPanel/generalItem1/itemIcon"));
        Assert.Equal("300", TestGame.Text("UIMain/theFirstChargeRewardPanel/generalItem1/numLabel"));
        Assert.Equal("ItemBack_Orange", TestGame.Sprite("UIMain/theFirstChargeRewardPanel/generalItem2/rarityBack"));
        // Opening the panel sets this flag in GameData.
        Assert.True(GameData.Instance.firstChargePanelEverEntered);
    }

    [Fact]
    public void FirstChargeModelSwitchesEveryFiveSecondsAndGoesWithThePanel()
    {
        TestGame.Login();
        UIMain.Instance.FadeToUIState(UIState.FirstChargeRewardState);
        GameObject first = LoadingManager.Instance.firstChargeModel;
        // 49 frames of 0.1 s is 4.9 s and keeps the same model. Two more reach 5.1 s, by which
        // time the old model has been destroyed and a different one loaded. Unity's overloaded ==
        // reports a destroyed object as equal to null.
        Engine.RunFrames(49, 0.1f);
        Assert.True(first == LoadingManager.Instance.firstChargeModel);
        Engine.RunFrames(2, 0.1f);
        Assert.True(first == null);
        GameObject second = LoadingManager.Instance.firstChargeModel;
        Assert.NotEqual(first.name, second.name);

        // Claiming sends the claim request. Jumping to recharge and returning keeps the panel, and
        // only the end of the close animation destroys the model and returns to the main state.
        UIMain.Instance.theFirstChargeRewardPanel.OnClaimRewardBtnClicked();
        Assert.Equal("server <- ClaimFirstChargeReward {}", TestGame.LastRequest);
        UIMain.Instance.theFirstChargeRewardPanel.OnJumpToRechargeBtnClicked();
        Assert.Equal(UIState.RechargeState, UIMain.Instance.RecentUISTate);
        UIMain.Instance.ReturnToLastUIState();
        UIMain.Instance.theFirstChargeRewardPanel.OnCloseBtnClicked();
        UIMain.Instance.theFirstChargeRewardPanel.OnCloseAnimationFinished();
        Assert.True(second == null);
        Assert.Equal(UIState.MainState, UIMain.Instance.RecentUISTate);
    }

    [Fact]
    public void DraggingTurnsTheRightModel()
    {
        TestGame.Login();
        UIMain.Instance.FadeToUIState(UIState.FirstChargeRewardState);
        GameObject model = LoadingManager.Instance.firstChargeModel;
        model.SendMessage("OnDrag", new Vector2(30, 0));
        // Starting from 0, a drag of +30 turns the model to 330, that is -30, so the rotation is
        // one degree per unit against the drag.
        Assert.Equal(330f, model.transform.localRotation.eulerAngles.y, 2);

        GameObject imperius = new GameObject("Imperius");
        LoadingManager.Instance.imperiusModel = imperius;
        RotateModelPrefab rotator = imperius.AddComponent<RotateModelPrefab>();
        rotator.rotateImpruis = true;
        rotator.OnDrag(new Vector2(-90, 0));
        // With rotateImpruis set, the rotator turns the model held in imperiusModel instead: -90
        // gives 90, and the first-charge model keeps its 330.
        Assert.Equal(90f, imperius.transform.localRotation.eulerAngles.y, 2);
        Assert.Equal(330f, model.transform.localRotation.eulerAngles.y, 2);
    }

    [Fact]
    public void ResourceMgrLoadsBundleAssetsAndGivesNullForMissingOnes()
    {
        TestGame.Start();
        // The instance's name comes back lower-case with (Clone) appended. A missing asset or an
        // unknown bundle yields null rather than an exception.
        GameObject model = ResourceMgr.Instance.GetGameObject("model__firstcharge__FirstChargeModel1.prefab");
        Assert.Equal("firstchargemodel1(Clone)", model.name);
        Assert.NotNull(ResourceMgr.Instance.GetObj<Object>("model__firstcharge__FirstChargeModel2.prefab"));
        Assert.Null(ResourceMgr.Instance.GetGameObject("model__firstcharge__Missing.prefab"));
        Assert.Null(ResourceMgr.Instance.GetObj<Object>("no__such__Bundle.prefab"));
    }
}
