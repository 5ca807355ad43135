using UnityEngine;

/// <summary>
/// Strengthens one equipment; its draggable swipes to the neighbouring equipped ones.
/// </summary>
public class EquipmentStrengthenPanel : MonoBehaviour
{
    public EquipmentStrengthenPanelDraggableEquipment theDraggableEquipment;
    [HideInInspector]
    public C_Weapon recentOperatingEquipment;

    public void ApplyInfo(C_Weapon weapon)
    {
        UpdateRecentOperatingEquipmentCache(weapon);
        theDraggableEquipment.ApplyInfo(weapon);
    }

    public void UpdateRecentOperatingEquipmentCache(C_Weapon weapon)
    {
        recentOperatingEquipment = weapon;
    }
}
