/*
 * Draws one slot of the leading panel for the fixed equipmentTypeID. With a weapon, the slot shows
 * its icon, rarity frame, rank suffix, aptitude and warning marks, and awake level. Rarity color
 * IDs above 8 add a shining effect that is created once and reused. With null, the slot shows the
 * type's placeholder icon, plus a green plus when the player owns an unused weapon of that type.
 * The recentType set by ApplyInfo decides what OnClick does.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 主角面板的装备槽，高品质装备显示闪烁特效
/// </summary>

public class LeadingPanelEquipmentSlot : MonoBehaviour
{
	public EquipmentHUD theLeadingPanel;
	public int equipmentTypeID;
	public UISprite equipmentIcon;
	public GameObject greenPlusIcon;
	public UISprite raritySprite;
	public UILabel rankPlusValueLabel;
	public UISprite aptitudeMark;
	public SingleAlertMark theSingleAlertMark;
	
	enum equipmentSlotType{
		Equipped = 1,
		NotEquipped,
		NotAny,
	}
	/// <summary>
	/// Before the first ApplyInfo this holds 0, which matches no named member. OnClick therefore
	/// treats it like a filled slot and forwards to the panel.
	/// </summary>
	equipmentSlotType recentType; 
	GameObject shinningEffect;
	
	public UISprite awakeSprite;  //觉醒次数的小星星、冰雪、火焰等等
	public UILabel awakeLevelLabel;  //觉醒次数数值，如x5
	
	public void Update()
	{
		// Runs every frame so the awake-level and plus-value labels are refreshed by HelperTools
		// even between ApplyInfo calls.
		HelperTools.UpdateAwakeLevelLabelAndPlusValue(awakeLevelLabel, rankPlusValueLabel);
	}
	
	public void ApplyInfo(C_Weapon inputInfo)
	{
		if (inputInfo == null)
		{
			raritySprite.gameObject.SetActive(true);
			raritySprite.spriteName = "EquipmentRarityWhite";
			//查看身上有没有此类武器

            bool playerHasNotEquippedWeapon = false;
			
            // For the common set, "unused" means present in notEquipppedWeaponList. For other sets
            // it means any owned weapon of this type whose ItemID is not among that set's equipped
            // IDs.
            if (UIMain.Instance.theLeadingPanel.recentSelectingType == EquipmentHUD.EquipmentSetType.CommonEquipment)
            {

                for (int i = 0; i < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; i++)
                {
                    if (GameData.Instance.playerInfo.notEquipppedWeaponList[i].equipmentType == equipmentTypeID)
                    {
                        playerHasNotEquippedWeapon = true;
                    }
                }
            }
            else
            { 
                // For a set type that is neither HangUp nor Peak, the list stays empty, so every
                // owned weapon of this type counts as unused.
                List<int> equippedIDs = new List<int>();
                if (UIMain.Instance.theLeadingPanel.recentSelectingType == EquipmentHUD.EquipmentSetType.HangUpEquipment)
                {
                    equippedIDs = GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp;
                }
                else if (UIMain.Instance.theLeadingPanel.recentSelectingType == EquipmentHUD.EquipmentSetType.PeakEquipment)
                {
                    equippedIDs = GameData.Instance.playerInfo.Weapons.EquippedIDsPeak;
                }
                for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++)
                {
                    if (GameData.Instance.playerInfo.Weapons.Weapons[i].equipmentType == equipmentTypeID && !equippedIDs.Contains(GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID))
                    {
                        playerHasNotEquippedWeapon = true;
                    }
                }
            }

			
			// The plus icon and NotEquipped invite equipping. NotAny later routes the click to the
			// how-to-get view.
			if (playerHasNotEquippedWeapon)
			{
				greenPlusIcon.SetActive(true);
				recentType = equipmentSlotType.NotEquipped;
			}
			else
			{
				greenPlusIcon.SetActive(false);
				recentType = equipmentSlotType.NotAny;
			}
			
			equipmentIcon.gameObject.SetActive(true);
			EquipmentSourceConfigManager.EquipmentSourceConfig targetSourceConfig = EquipmentSourceConfigManager.GetEquipmentSource(equipmentTypeID);
			equipmentIcon.spriteName = targetSourceConfig.equipmentIcon;
			
			theSingleAlertMark.ApplyInfo(false);
			rankPlusValueLabel.text = string.Empty;

			
			if (aptitudeMark != null)
			{
				aptitudeMark.gameObject.SetActive(false);
			}
			
			//觉醒次数
			awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, null, 0);
			
			if (shinningEffect != null)
			{
				shinningEffect.SetActive(false);
			}
		}
		else
		{
			equipmentIcon.gameObject.SetActive(true);
			greenPlusIcon.SetActive(false);
			raritySprite.gameObject.SetActive(true);
			
			equipmentIcon.spriteName = inputInfo.ItemID.ToString();
			equipmentIcon.MakePixelPerfect();
			
			raritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(inputInfo);

            theSingleAlertMark.ApplyInfo(inputInfo.needToShowWarningMark);

			EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig(inputInfo.rank);

			//只显示+值，不显示阶位
			rankPlusValueLabel.text = rankConfig.suffix;

			EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(inputInfo.ItemID);

			// The aptitude mark is chosen from the sum of seven base stats in the weapon's config.
			HelperTools.SetApptitudeMarkSprite( aptitudeMark, equipmentConfig.HP + equipmentConfig.damage + equipmentConfig.damageReduction + equipmentConfig.criticalRate + equipmentConfig.criticalDamage + equipmentConfig.parryRate + equipmentConfig.parryDamage);

			recentType = equipmentSlotType.Equipped;
			
			// Only rank configs with rarityColorID above 8 get the shining effect. Lower ranks
			// hide an existing one.
			if (EquipmentConfigManger.GetEquipmentRankConfig(inputInfo.rank).rarityColorID > 8)
			{
				//当前的marker没有显示最为闪烁的frame,开启它
				if (shinningEffect == null)
				{
					// Created once per slot from the effect template on GameMain and parented to
					// the slot. Later calls only reactivate it and recolor it.
					shinningEffect = (GameObject)Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);
					shinningEffect.transform.parent = transform;
					shinningEffect.transform.localPosition = raritySprite.transform.localPosition;
					shinningEffect.transform.localScale = Vector3.one;
					
					UISprite shinningUISprite = shinningEffect.GetComponent<UISprite>();
					
					shinningUISprite.depth = raritySprite.depth+1;
					// Sized relative to the rarity frame, with multiplication done before integer
					// division. A 100-wide frame gives 7800 / 90 = 86, and a 120-high frame gives
					// exactly 112.
					shinningUISprite.width = raritySprite.width * 78/90;
					shinningUISprite.height = raritySprite.height * 112/120;	
				}
				else
				{
					shinningEffect.SetActive(true);
				}
				
				HelperTools.SetShinningEffectColor(shinningEffect, EquipmentConfigManger.GetEquipmentRankConfig(inputInfo.rank).rarityColorID);
			}
			else
			{
				//关闭
				if (shinningEffect != null)
				{
					shinningEffect.SetActive(false);
				}
			}
			
			//觉醒次数
			awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, null, inputInfo.awakeLevel);
		}
	}
	
	public void OnClick()
	{
		//判断类型
		if (recentType == equipmentSlotType.NotAny)
		{
			// With no weapon of this type available, the click shows where to get one instead of
			// opening the equip flow.
			UIMain.Instance.ShowHowToGetIt(equipmentTypeID);
		}
		else
		{
			theLeadingPanel.OnEquipmentSlotClicked(equipmentTypeID);
		}
	}
}
