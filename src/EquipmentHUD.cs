using UnityEngine;

/// <summary>
/// The leading panel's equipment area, showing one of the three equipment sets.
/// </summary>
public class EquipmentHUD : MonoBehaviour
{
    public enum EquipmentSetType
    {
        CommonEquipment,
        HangUpEquipment,
        PeakEquipment,
    }

    public EquipmentSetType recentSelectingType = EquipmentSetType.CommonEquipment;

    /// <summary>
    /// An equipped type opens that weapon's detail; a free slot opens the list to choose one.
    /// </summary>
    public void OnEquipmentSlotClicked(int equipmentType)
    {
        C_Weapon weapon = GameData.Instance.playerInfo.equippedWeaponList.Find(w => w.equipmentType == equipmentType);
        if (weapon == null)
        {
            UIMain.Instance.FadeToUIState(UIState.EquipmentListChangeEquipmentState);
            return;
        }
        UIMain.Instance.FadeToUIState(UIState.EquipmentDetailState);
        UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(weapon);
    }
}
