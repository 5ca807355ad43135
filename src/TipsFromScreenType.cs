/// <summary>
/// Source screens numbered 1 to 11, from PackageScreen to RelicFromRelicPalace, so zero is left
/// unnamed.
/// </summary>
public enum TipsFromScreenType
{
	PackageScreen = 1,
	RecentGotInBattle,
	Reward,
	EquipmentOrRetinueList,
	Raise,
	MysteryStoneFromEquipmentDetail,
	MysteryStoneFromMysteryBag,
	RetinueDetail,
	RelicFromRetinueDetail,
	RelicFromRelicPackage,
	RelicFromRelicPalace
}
