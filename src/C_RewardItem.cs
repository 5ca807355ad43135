/// <summary>
/// One entry of a reward.
/// </summary>
public class C_RewardItem
{
    public int ID;
    public int Num;
}
