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

    // The solo levels' tables do not ship yet: no level, drop or dialog is found.
    public LevelData GetLevelByID(uint levelId)
    {
        return null;
    }

    public DropData GetDropByLevelID(int levelId)
    {
        return null;
    }

    public DialogData GetRandomDialogByNPC(int npcId)
    {
        return null;
    }
}
