/// <summary>
/// One row of the store table. An item is priced in exactly one of money (NeedGold), diamonds
/// or beans.
/// </summary>
public class StoreData
{
    public int ItemID;
    public string ItemName;
    public int ItemType;
    public int NeedGold;
    public int NeedDiamond;
    public int NeedBean;
    public string ItemTextureName;
}
