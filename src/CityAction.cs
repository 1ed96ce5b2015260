using System.Collections.Generic;
using fogs.proto.config;

/// <summary>
/// A city: its land, three buildings and landmark, who owns it and what is built.
/// </summary>
public class CityAction : CeilAction
{
    public string CityName;
    public string LandMarkName;
    /// <summary>
    /// Price and toll by stage: the land (0), the three buildings (1 to 3) and the landmark (4).
    /// </summary>
    public int[] Price;
    public int[] Toll;
    /// <summary>
    /// 0 while nobody owns the city.
    /// </summary>
    public uint OwnerId;
    /// <summary>
    /// The stages built, as indexes into Price and Toll.
    /// </summary>
    public List<int> Builds = new List<int>();

    public CityAction(MapInfo info) : base(info)
    {
        CityName = info.name;
        LandMarkName = info.buildinglandmark;
        Price = new int[] { (int)info.land_price, (int)info.landlv1_price, (int)info.landlv2_price, (int)info.landlv3_price, (int)info.landmark_price };
        Toll = new int[] { (int)info.land_toll, (int)info.landlv1_toll, (int)info.landlv2_toll, (int)info.landlv3_toll, (int)info.landmark_toll };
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
    /// What a visitor pays: the tolls of every stage built.
    /// </summary>
    public int GetCityToll()
    {
        return SumOfBuilt(Toll);
    }

    /// <summary>
    /// What has been built is worth: the prices of every stage built.
    /// </summary>
    public int GetBuildAsset()
    {
        return SumOfBuilt(Price);
    }

    private int SumOfBuilt(int[] byStage)
    {
        int sum = 0;
        foreach (int stage in Builds)
        {
            sum += byStage[stage];
        }
        return sum;
    }

    /// <summary>
    /// The city as the game server tells it after a purchase.
    /// </summary>
    public void BuildNet(uint ownerId, List<int> builds)
    {
        OwnerId = ownerId;
        Builds = new List<int>(builds);
    }

    /// <summary>
    /// A takeover changes the owner and keeps what is built.
    /// </summary>
    public void ForciblyOccupyNet(uint playerId)
    {
        OwnerId = playerId;
    }
}
