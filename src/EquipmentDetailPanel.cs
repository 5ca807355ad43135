using UnityEngine;

/// <summary>
/// The detail of one equipment.
/// </summary>
public class EquipmentDetailPanel : MonoBehaviour
{
    [HideInInspector]
    public C_Weapon recentOperatingEquipment;

    public void UpdateRecentOperatingEquipmentCache(C_Weapon weapon)
    {
        recentOperatingEquipment = weapon;
    }
}
