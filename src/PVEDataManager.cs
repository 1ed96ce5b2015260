using System.Collections.Generic;
using fogs.proto.config;

/// <summary>
/// The tables of the maps and of the solo (PVE) levels: each level's pass conditions
/// (Resources/Config/PVELevelConfig.txt), what it drops (PVEDropConfig.txt) and what its computer
/// players say (PVENpcConfig.txt).
/// </summary>
public class PVEDataManager : Singleton<PVEDataManager>
{
    public LandConfig LandConfigData;
    private readonly Dictionary<int, LevelData> _levels = new Dictionary<int, LevelData>();
    private readonly Dictionary<uint, PVEDropConfig> _drops = new Dictionary<uint, PVEDropConfig>();
    private readonly Dictionary<uint, PVENpcConfig> _npcs = new Dictionary<uint, PVENpcConfig>();

    public void Initialize()
    {
        LandConfigData = new LandConfig();
        // A level's conditions are "TYPE:NUMBER" with their descriptions in the same order, each
        // list split by '|'.
        foreach (Dictionary<string, string> row in ConfigReader.Read("PVELevelConfig"))
        {
            LevelData level = new LevelData();
            level.id = int.Parse(row["id"]);
            level.desc = row["desc"];
            foreach (string pass in row["pass"].Split('|'))
            {
                string[] pair = pass.Split(':');
                level.pass_dic[(PassTypeEnum)int.Parse(pair[0])] = int.Parse(pair[1]);
            }
            if (row["pass_desc"].Length > 0)
            {
                level.descList.AddRange(row["pass_desc"].Split('|'));
            }
            _levels[level.id] = level;
        }
        foreach (Dictionary<string, string> row in ConfigReader.Read("PVEDropConfig"))
        {
            PVEDropConfig drop = new PVEDropConfig();
            drop.id = uint.Parse(row["id"]);
            drop.gold = row["gold"];
            drop.diamond = row["diamond"];
            drop.item = row["item"];
            _drops[drop.id] = drop;
        }
        foreach (Dictionary<string, string> row in ConfigReader.Read("PVENpcConfig"))
        {
            PVENpcConfig npc = new PVENpcConfig();
            npc.accid = uint.Parse(row["accid"]);
            npc.npc_dialogue = row["npc_dialogue"];
            _npcs[npc.accid] = npc;
        }
    }

    public LevelData GetLevelByID(uint levelId)
    {
        LevelData level;
        _levels.TryGetValue((int)levelId, out level);
        return level;
    }

    /// <summary>
    /// What the level can drop: its gold, its diamonds and each of its items ("ID,ID").
    /// </summary>
    public DropData GetDropByLevelID(int levelId)
    {
        PVEDropConfig drop;
        if (!_drops.TryGetValue((uint)levelId, out drop))
        {
            return null;
        }
        DropData data = new DropData();
        if (drop.gold.Length > 0)
        {
            AddItem(data, ItemData.Gold, 0, int.Parse(drop.gold));
        }
        if (drop.diamond.Length > 0)
        {
            AddItem(data, ItemData.Diamond, 0, int.Parse(drop.diamond));
        }
        if (drop.item.Length > 0)
        {
            foreach (string id in drop.item.Split(','))
            {
                AddItem(data, ItemData.Prop, int.Parse(id), 1);
            }
        }
        return data;
    }

    private static void AddItem(DropData data, int type, int id, int num)
    {
        ItemData item = new ItemData();
        item.type = type;
        item.id = id;
        item.num = num;
        data.Items.Add(item);
    }

    /// <summary>
    /// One of the lines the computer player says ('|' between them), picked at random.
    /// </summary>
    public DialogData GetRandomDialogByNPC(int npcId)
    {
        PVENpcConfig npc;
        if (!_npcs.TryGetValue((uint)npcId, out npc) || npc.npc_dialogue.Length == 0)
        {
            return null;
        }
        string[] lines = npc.npc_dialogue.Split('|');
        DialogData dialog = new DialogData();
        dialog.context = lines[UnityEngine.Random.Range(0, lines.Length)];
        return dialog;
    }
}
