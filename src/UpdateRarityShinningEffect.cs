using UnityEngine;

/// <summary>
/// Holds the shinning overlay that high rarity equipment slots copy.
/// </summary>
public class UpdateRarityShinningEffect : MonoBehaviour
{
    public GameObject shinningEffectGO;
}
