/// <summary>
/// An item of an activity reward.
/// </summary>
public class C_ActivityItem
{
    public int id;
    public int num;
}
