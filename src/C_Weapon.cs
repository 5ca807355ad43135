/// <summary>
/// One owned equipment.
/// </summary>
public class C_Weapon
{
    public int ItemID;
    public int equipmentType;
    public int rank;
    public int awakeLevel;
    public bool needToShowWarningMark;
}
