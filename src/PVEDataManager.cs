/// <summary>
/// The tables of the maps and of the solo (PVE) levels.
/// </summary>
public class PVEDataManager
{
    public LandConfig LandConfigData;

    public void Initialize()
    {
        LandConfigData = new LandConfig();
    }
}
