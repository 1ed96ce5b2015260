using fogs.proto.config;

/// <summary>
/// A park: built up in three levels, each with its toll.
/// </summary>
public class ParkAction : CeilAction
{
    public string ParkName;
    public int Price;
    /// <summary>
    /// The toll at levels 1 to 3.
    /// </summary>
    public int[] Toll;
    /// <summary>
    /// 0 while nobody owns the park.
    /// </summary>
    public uint OwnerId;
    public int Level;

    public ParkAction(MapInfo info) : base(info)
    {
        ParkName = info.name;
        Price = (int)info.land_price;
        Toll = new int[] { (int)info.land_toll, (int)info.landlv1_toll, (int)info.landlv2_toll };
    }

    public bool IsOccupy
    {
        get { return OwnerId != 0; }
    }

    public PlayerController GetOwner()
    {
        return Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(OwnerId);
    }

    /// <summary>
    /// The toll at the park's level; 0 before it is built.
    /// </summary>
    public int GetPrice()
    {
        return Level > 0 ? Toll[Level - 1] : 0;
    }

    /// <summary>
    /// The park as the game server tells it after a purchase.
    /// </summary>
    public void BuildNet(uint ownerId, int level)
    {
        OwnerId = ownerId;
        Level = level;
    }

    /// <summary>
    /// The tutorial builds its parks itself, since no server answers in guide mode; only the park
    /// the player stands on gets a tip.
    /// </summary>
    public void GuideBuildPark(uint playerId, int level, bool showTips)
    {
        BuildNet(playerId, level);
        if (showTips)
        {
            Singleton<UISystem>.Instance.GameUI.ShowCeilTips(CeilID, ParkName + " cấp " + level, true, 2f);
        }
    }
}
