using System.Collections.Generic;
using LC.Protobuf;

/// <summary>
/// The logged-in player, read from the server's player record.
/// </summary>
public class PlayerInfo
{
    public int vipLevel;
    public int vipExp;
    public int Diamond;
    public bool VIPFirstCanClaim;
    public bool VIPFirstHasClaimed;
    /// <summary>
    /// Prices of the packs already bought once; their double reward is spent.
    /// </summary>
    public List<float> doubleAmountEverBoughtList = new List<float>();
    public List<C_VIPMonthInfo> vipMonthInfoList = new List<C_VIPMonthInfo>();
    public List<C_Weapon> equippedWeaponList = new List<C_Weapon>();
    public List<C_Weapon> notEquipppedWeaponList = new List<C_Weapon>();
    public C_WeaponsInfo Weapons = new C_WeaponsInfo();
    public C_RulesInfo rulesInfo = new C_RulesInfo();
    public int rebornTimes;
    public C_BuyTimesInfo buyRebornStoneInfo = new C_BuyTimesInfo();
    public C_BuyTimesInfo ruleBuyTimesChallengeInfo = new C_BuyTimesInfo();
    public List<C_Item> itemList = new List<C_Item>();
    public List<C_TalentSystem> talentSystemList = new List<C_TalentSystem>();
    public int recentTalentSystemIndex;
    public int recentPeakTalentSystemIndex;

    public double GetItemNum(int id)
    {
        double num = 0;
        for (int i = 0; i < itemList.Count; i++)
        {
            if (itemList[i].ItemID == id)
                num += itemList[i].Num;
        }
        return num;
    }

    public C_TalentSystem GetRecentActivatedTalentSystem(bool forPeak)
    {
        return talentSystemList[forPeak ? recentPeakTalentSystemIndex : recentTalentSystemIndex];
    }
}

/// <summary>
/// A month card; vipLastDate is its end in milliseconds since 1970, 0 when never bought.
/// </summary>
public class C_VIPMonthInfo
{
    public int id;
    public long vipLastDate;
}

/// <summary>
/// All owned weapons and the ids equipped in the hang-up and peak sets.
/// </summary>
public class C_WeaponsInfo
{
    public List<C_Weapon> Weapons = new List<C_Weapon>();
    public List<int> EquippedIDsHangUp = new List<int>();
    public List<int> EquippedIDsPeak = new List<int>();
}

/// <summary>
/// How often something was bought today.
/// </summary>
public class C_BuyTimesInfo
{
    public int buyTimes;
}
