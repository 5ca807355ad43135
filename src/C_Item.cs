/// <summary>
/// An item with its count, as the server sends it.
/// </summary>
public class C_Item
{
    public int type;
    public int ItemID;
    public int Num;
}
