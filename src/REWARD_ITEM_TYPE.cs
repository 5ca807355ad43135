/// <summary>
/// Reward kinds run from 1 to 24 without gaps, then jump to WarriorGold at 29 and PeakGold at 30,
/// which leaves 25 to 28 unnamed.
/// </summary>
public enum REWARD_ITEM_TYPE
{
	EquipmentCrack = 1,
	RetinueCrack,
	Gem,
	Rune,
	ConsumeItem,
	Equipment,
	Retinue,
	Gold,
	Crystal,
	Exp,
	ArenaToken,
	DamageLadderToken,
	GemEssence,
	runeEnergy,
	SecretStone,
	StaminaPotion,
	MiningTicket,
	GiftBox,
	TalentPt,
	SoulCrack,
	MysteryStoneOre,
	RefreshStone,
	SoulStone,
	GuildContribution,
	WarriorGold = 29,
	PeakGold
}
