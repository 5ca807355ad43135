using UnityEngine;

/// <summary>
/// The awakening of one equipment; its draggable swipes to the neighbouring equipped ones.
/// </summary>
public class EquipmentAwakeDetailPanel : MonoBehaviour
{
    public EquipmentStrengthenPanelDraggableEquipment theDraggableEquipment;
    [HideInInspector]
    public C_Weapon recentOperatingEquipment;

    public void ApplyInfo(C_Weapon weapon)
    {
        recentOperatingEquipment = weapon;
        theDraggableEquipment.ApplyInfo(weapon);
    }
}
