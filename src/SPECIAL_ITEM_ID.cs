/// <summary>
/// Uses the same numbers as REWARD_ITEM_TYPE from Gold at 8 through GuildContribution at 24, then
/// WarriorGold at 29 and PeakGold at 30.
/// </summary>
public enum SPECIAL_ITEM_ID
{
	Gold = 8,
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
