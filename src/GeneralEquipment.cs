using UnityEngine;

/// <summary>
/// An equipment slot: icon and rarity frame.
/// </summary>
public class GeneralEquipment : MonoBehaviour
{
    public UISprite equipmentIcon;
    public UISprite raritySprite;

    public void ApplyInfo(C_Weapon weapon)
    {
        equipmentIcon.spriteName = weapon.ItemID.ToString();
        raritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(weapon);
    }
}
