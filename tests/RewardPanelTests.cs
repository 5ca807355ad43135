/*
 * Covers reward screens: the share panel's daily and milestone rewards, the battle result panel's
 * countdown that waits for its animations, the secret place pop-up, the reward tile template and
 * the package item pop-up. Battle result tests fire the panel's animation callbacks by hand and
 * advance time with Engine.RunFrames, so the order of those calls is part of what is tested.
 * Rewards supplies the two-item list that several tests share.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RewardPanelTests
{
    /// <summary>
    /// Path prefix for the share panel.
    /// </summary>
    const string Share = "UIMain/theFaceBookSharePanel/";

    [Fact]
    public void SharePanelShowsDailyAndMilestoneRewardsAndTakesThem()
    {
        TestGame.Login("HMBTReceiver");
        UIMain.Instance.FadeToUIState(UIState.FaceBookShareState);
        FaceBookSharePanel panel = UIMain.Instance.theFaceBookSharePanel;
        // The panel shows two daily items and three milestones. While the current count is two
        // days, the first two milestones shine and the third, at three days, does not.
        Assert.Equal(2, panel.everyDayItemList.Count);
        Assert.Equal("500", panel.everyDayItemList[0].GetComponent<RewardPropTemplate>().numLabel.text);
        Assert.Equal(new[] { "30", "5", "500" }, panel.allDayItemList.ConvertAll(p => p.GetComponent<RewardPropTemplate>().numLabel.text));
        Assert.Equal("分享 3 天", panel.allDayItemList[2].GetComponent<RewardPropTemplate>().rewardName.text);
        Assert.Equal(new[] { true, true, false }, panel.allDayItemList.ConvertAll(p => p.GetComponent<RewardPropTemplate>().effectSprite.gameObject.activeSelf));
        Assert.Equal("分享 2 天", TestGame.Text(Share + "currentNumLabel"));
        Assert.True(TestGame.Active(Share + "takenBtn"));

        panel.OnShareBtnClicked();
        // Sharing sends ActivityLoginInfo for activity 2000. The milestone root still holds
        // exactly three children, so a refill replaces its tiles instead of appending.
        Assert.Equal("server <- ActivityLoginInfo {\"activityId\":2000}", TestGame.LastRequest);
        Assert.Equal(3, TestGame.Go(Share + "allDayPropRoot").transform.childCount);

        panel.OnTakenBtnClicked();
        // Contains is used because other requests may follow the reward request for day 2. Taking
        // the reward hides the button.
        Assert.Contains("server <- ActivityLoginGetReward {\"activityId\":2000,\"day\":2}", GameServer.requests);
        Assert.False(TestGame.Active(Share + "takenBtn"));

        panel.OnCloseBtnClicked();
        Assert.Equal(UIState.MainState, UIMain.Instance.RecentUISTate);
        // Closing returns to the main state and empties the milestone list.
        Assert.Empty(panel.allDayItemList);
    }

    [Fact]
    public void ExtraRewardIsCoveredBiggerOrNew()
    {
        TestGame.Start();
        FaceBookSharePanel panel = UIMain.Instance.theFaceBookSharePanel;
        // IsExtrReward compares an item against baseItemList. The same id and count gives -1, and
        // the same id with a bigger count gives the excess (80 - 50 = 30). An id not in the list
        // gives 0.
        panel.baseItemList.Add(new C_ActivityItem { id = 1002, num = 50 });
        Assert.Equal(-1, panel.IsExtrReward(new C_ActivityItem { id = 1002, num = 50 }));
        Assert.Equal(30, panel.IsExtrReward(new C_ActivityItem { id = 1002, num = 80 }));
        Assert.Equal(0, panel.IsExtrReward(new C_ActivityItem { id = 48012, num = 5 }));
    }

    /// <summary>
    /// Two rewards: item 48012 ×3 and item 1001 ×123456.
    /// </summary>
    static List<C_Item> Rewards()
    {
        return new List<C_Item> { new C_Item { ItemID = 48012, Num = 3 }, new C_Item { ItemID = 1001, Num = 123456 } };
    }

    [Fact]
    public void BattleResultCountsDownOnlyAfterTheAnimationsAndClosesOnce()
    {
        TestGame.Start();
        BattleManager.Instance.RecentBattleStageTypeCache = BattleStageType.NormalStage;
        BattleResultPanel panel = TestGame.Get<BattleResultPanel>("BattleResultPanel");
        int closed = 0;
        // A normal stage with 2 stars shows star row 1 and the regular rank info, not the D-mode
        // one. The reward panel stays at alpha 0 until the first animation has finished.
        panel.SetBattleResult(2, () => closed++, true, Rewards());
        Assert.True(TestGame.Active("BattleResultPanel/shinningStars1"));
        Assert.False(TestGame.Active("BattleResultPanel/shinningStars2"));
        Assert.True(TestGame.Active("BattleResultPanel/resultRankInfos1"));
        Assert.False(TestGame.Active("BattleResultPanel/resultRankInfoForDModes1"));
        Assert.Equal(0f, panel.getRewardPanel.alpha);

        panel.OnAnimationFinished();
        // 123456 is shown in units of ten thousand with two decimals: 12.35万. Only two reward
        // slots are used, so slot 2 is hidden.
        Assert.Equal("12.35万", TestGame.Text("BattleResultPanel/theRewardRoot/generalItems1/numLabel"));
        Assert.False(TestGame.Active("BattleResultPanel/theRewardRoot/generalItems2"));
        // A mask click before the second animation has finished does not close the panel.
        panel.OnMaskClicked();
        Assert.True(panel.gameObject.activeSelf);
        panel.OnSecondAnimationFinished();
        // After the second animation, 9.5 s leaves the panel open and 10.5 s closes it, so the
        // countdown lasts about ten seconds.
        Engine.RunFrames(95, 0.1f);
        Assert.True(panel.gameObject.activeSelf);
        Assert.Equal(1f, panel.getRewardPanel.alpha);
        Engine.RunFrames(10, 0.1f);
        Assert.False(panel.gameObject.activeSelf);
        // A hide after closing must not run the callback again; it has run exactly once.
        panel.HideWithoutAnimationCheck();
        Assert.Equal(1, closed);
    }

    [Fact]
    public void BattleResultCountdownDuringTheAnimationsLeavesThePanelOpen()
    {
        TestGame.Start();
        // A D-mode boss stage with 3 stars shows the D-mode rank info in place of the regular one.
        // The test expects the panel still open after 11 s of frames, the second animation
        // callback and another 11 s.
        BattleManager.Instance.RecentBattleStageTypeCache = BattleStageType.DModeBossStage;
        BattleResultPanel panel = TestGame.Get<BattleResultPanel>("BattleResultPanel");
        panel.SetBattleResult(3, null, true);
        Assert.False(TestGame.Active("BattleResultPanel/resultRankInfos2"));
        Assert.True(TestGame.Active("BattleResultPanel/resultRankInfoForDModes2"));
        Engine.RunFrames(110, 0.1f);
        panel.OnSecondAnimationFinished();
        Engine.RunFrames(110, 0.1f);
        Assert.True(panel.gameObject.activeSelf);

        // Console output is redirected to capture the OpenURL line that GoStore writes. It is
        // restored before the assert so that a failure does not leave it redirected.
        System.IO.TextWriter console = System.Console.Out;
        System.IO.StringWriter output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        panel.GoStore();
        System.Console.SetOut(console);
        Assert.Contains("OpenURL: https://store.example.com/game", output.ToString());
        Assert.False(panel.gameObject.activeSelf);
    }

    [Fact]
    public void PeakBattleResultFillsTheRewardsAfterTheAnimation()
    {
        TestGame.Start();
        BattleResultPanel panel = TestGame.Get<BattleResultPanel>("BattleResultPanel");
        // For peak battles the rewards appear only after the first animation, and the second-part
        // animation is then playing.
        panel.SetBattleResultForPeakBattle(Rewards(), null);
        panel.OnAnimationFinished();
        Assert.Equal("Sapphire", TestGame.Sprite("BattleResultPanel/theRewardRoot/generalItems0/itemIcon"));
        Assert.True(panel.secondPartAnimation.isPlaying);
    }

    [Fact]
    public void SecretPlaceRewardsFillTheSlotsAndTitle()
    {
        TestGame.Start();
        SecretPlacePopUpPanel panel = TestGame.Get<SecretPlacePopUpPanel>("SecretPlacePopUpPanel");
        C_EndSecretPlaceResponse secret = new C_EndSecretPlaceResponse { energy = 35 };
        secret.itemList.Add(new C_RewardItem { ID = 1002, Num = 20 });
        // A secret place response sets its own title and the energy count. One item fills slot 0
        // and the slots after it are hidden.
        panel.PopUpReward(secret);
        Assert.Equal("秘境探索奖励", panel.titleLabel.text);
        Assert.Equal("35", panel.gemEssenceNumLabel.text);
        Assert.Equal("Diamond", panel.generalItems[0].itemIcon.spriteName);
        Assert.False(panel.generalItems[1].gameObject.activeSelf);

        C_EndAutoUpResponse autoUp = new C_EndAutoUpResponse { energy = 7 };
        autoUp.itemList.AddRange(new[] { new C_RewardItem { ID = 1001, Num = 1 }, new C_RewardItem { ID = 30001, Num = 2 } });
        // An auto-up response switches the title, and its two items make slot 1 visible again.
        panel.PopUpReward(autoUp);
        Assert.Equal("自动探索奖励", panel.titleLabel.text);
        Assert.True(panel.generalItems[1].gameObject.activeSelf);

        // An empty list hides every slot.
        panel.ApplyInfo(new List<C_RewardItem>());
        Assert.False(panel.generalItems[0].gameObject.activeSelf);
    }

    [Fact]
    public void InstantiatedRewardTileFindsItsChildrenAndShowsTheName()
    {
        TestGame.Start();
        // The clone binds its own child labels, and ApplyInfo writes the name on the clone only,
        // so the template's label stays empty.
        GameObject tile = Object.Instantiate(TestGame.Go("RewardPropTemplate"));
        RewardPropTemplate template = tile.GetComponent<RewardPropTemplate>();
        Assert.Same(tile.transform.FindChild("numLabel").GetComponent<UILabel>(), template.numLabel);
        template.ApplyInfo(new C_RewardItem { ID = 48012 });
        Assert.Equal("蓝宝石", tile.transform.FindChild("ActivityNameLabel").GetComponent<UILabel>().text);
        Assert.Equal(string.Empty, TestGame.Text("RewardPropTemplate/ActivityNameLabel"));
    }

    [Fact]
    public void PackageItemConfirmRecordsTheChosenNumberAndCloseRecordsOne()
    {
        TestGame.Start();
        PackageItemDetailPopUp popUp = TestGame.Get<PackageItemDetailPopUp>("PackageItemDetailPopUp");
        popUp.PopUP(new C_Item { ItemID = 48012, Num = 3 });
        Assert.Equal("蓝宝石", popUp.itemNameLabel.text);
        // Three plus clicks reach 3, the item's count. Confirm records that number for item 48012
        // and hides the pop-up.
        popUp.theNumInputRoot.OnPlusBtnClicked();
        popUp.theNumInputRoot.OnPlusBtnClicked();
        popUp.theNumInputRoot.OnPlusBtnClicked();
        Assert.Equal("3", popUp.theNumInputRoot.numLabel.text);
        popUp.OnConfirmBtnClicked();
        Assert.Equal(3, CheckedItemRecord.checkedItemNumDic[48012]);
        Assert.False(popUp.gameObject.activeSelf);

        // Reopening and pressing minus leaves RecentValue at 1. A plus is then pressed, yet
        // closing records 1, not the value on screen.
        popUp.PopUP(new C_Item { ItemID = 48012, Num = 3 });
        popUp.theNumInputRoot.OnMinusBtnClicked();
        Assert.Equal(1, popUp.theNumInputRoot.RecentValue);
        popUp.theNumInputRoot.OnPlusBtnClicked();
        popUp.OnCloseBtnClicked();
        Assert.Equal(1, CheckedItemRecord.checkedItemNumDic[48012]);
    }
}
