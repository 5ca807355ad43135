/*
 * Checks engine-side behaviour driven by Engine.RunFrames, and protobuf-net round trips of the
 * game's wire and config types. The frame tests step the stub engine by a given frame count and
 * delta time. The wire tests encode with Serializer into a MemoryStream and decode the bytes back.
 */
using System.IO;
using System.Threading;
using ProtoBuf;
using UnityEngine;
using Xunit;

public class EngineJobsTests
{
    [Fact]
    public void UnscaledClockGrowsWithRealTimeThroughGameMainsFrames()
    {
        TestGame.Start();
        // The delta is 0, so any growth of progressTime comes from real time. The 60 ms sleep
        // should give at least 0.05 s, and the upper bound of 5 s allows for a slow scheduler.
        Engine.RunFrames(1, 0f);
        float before = EscapeTimeScaleAnimationManager.Instance.progressTime;
        Thread.Sleep(60);
        Engine.RunFrames(2, 0f);
        Assert.InRange(EscapeTimeScaleAnimationManager.Instance.progressTime - before, 0.05f, 5f);
    }

    [Fact]
    public void RefreshSpriteMarksTheSpriteEachFrameOnceFound()
    {
        TestGame.Start();
        // Three frames give three marks. The late RefreshSprite has no UISprite during its first
        // frame, so only the two frames after the sprite is added are counted.
        Engine.RunFrames(3, 0.1f);
        Assert.Equal(3, TestGame.Get<UISprite>("RefreshSprite").changeCount);

        GameObject late = new GameObject("Late");
        late.AddComponent<RefreshSprite>();
        Engine.RunFrames(1, 0.1f);
        UISprite sprite = late.AddComponent<UISprite>();
        Engine.RunFrames(2, 0.1f);
        Assert.Equal(2, sprite.changeCount);
    }

    static byte[] Encode<T>(T message)
    {
        MemoryStream stream = new MemoryStream();
        // Serializer.Serialize writes the message without a length prefix, so ToArray returns
        // exactly the message bytes.
        Serializer.Serialize(stream, message);
        return stream.ToArray();
    }

    static T Decode<T>(byte[] bytes)
    {
        return Serializer.Deserialize<T>(new MemoryStream(bytes));
    }

    [Fact]
    public void WireMessagesAndConfigRecordsKeepEveryField()
    {
        // Repeated fields keep their order and duplicates: 2, 2, 5 comes back as written. The
        // double 12.5 survives exactly.
        lanmetia.ZeroOclockRefreshProto refresh = new lanmetia.ZeroOclockRefreshProto { mysteryCaveCurLevel = 4, blackMarketHitNum = 2, wantedTotalDamage = 12.5 };
        refresh.mysteryCaveTool.Add(new lanmetia.ToolProto { id = 7, num = 3 });
        refresh.wantedAlreadyGot.AddRange(new[] { 2, 2, 5 });
        lanmetia.ZeroOclockRefreshProto refreshCopy = Decode<lanmetia.ZeroOclockRefreshProto>(Encode(refresh));
        Assert.Equal(4, refreshCopy.mysteryCaveCurLevel);
        Assert.Equal(2, refreshCopy.blackMarketHitNum);
        Assert.Equal(12.5, refreshCopy.wantedTotalDamage);
        Assert.Equal(3, refreshCopy.mysteryCaveTool[0].num);
        Assert.Equal(new[] { 2, 2, 5 }, refreshCopy.wantedAlreadyGot);

        lanmetia.ActivityDialItemProto dial = new lanmetia.ActivityDialItemProto { id = 9, endTime = "2026-12-31", maxNum = 3, startTime = "2026-12-01", rechargeNum = 60 };
        dial.luckyRewardList.Add(new lanmetia.ActivityItemProto { id = 1001, num = 500 });
        lanmetia.ActivityDialItemProto dialCopy = Decode<lanmetia.ActivityDialItemProto>(Encode(dial));
        Assert.Equal("2026-12-31", dialCopy.endTime);
        Assert.Equal(60, dialCopy.rechargeNum);
        Assert.Equal(500, dialCopy.luckyRewardList[0].num);

        m.GStringUnitConfig unit = Decode<m.GStringUnitConfig>(Encode(new m.GStringUnitConfig { UnityID = 2, UnitNameString = "亿" }));
        Assert.Equal("亿", unit.UnitNameString);
    }

    [Fact]
    public void RequiredFieldsAreWrittenAtZeroAndOptionalOnesAreNot()
    {
        // Each required int at zero is written as its key byte followed by 0: 0x08, 0x10, 0x18 and
        // 0x20 for tags 1 to 4. Nothing else is written, so optional fields at their defaults are
        // left out.
        Assert.Equal(new byte[] { 0x08, 0, 0x10, 0 }, Encode(new lanmetia.BattleWeaponProto()));
        Assert.Equal(new byte[] { 0x08, 0, 0x10, 0 }, Encode(new lanmetia.ActivityItemProto()));
        Assert.Equal(new byte[] { 0x08, 0, 0x10, 0, 0x18, 0, 0x20, 0 }, Encode(new lanmetia.BattleRetinueProto()));
    }

    [Fact]
    public void UnknownFieldsSurviveARoundTrip()
    {
        byte[] weapon = Encode(new lanmetia.BattleWeaponProto { id = 5, lv = 7, rank = 3, raise = 1 });
        // The bytes of a BattleWeaponProto decoded as GuildBossRewardConfig and encoded again come
        // out identical, so the fields that type does not declare are kept and written back.
        Assert.Equal(weapon, Encode(Decode<m.GuildBossRewardConfig>(weapon)));
    }
}
