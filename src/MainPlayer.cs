using System.Collections.Generic;
using fogs.proto.msg;

/// <summary>
/// The signed-in player, filled from the plat server's reply and kept up to date by the modules.
/// </summary>
public class MainPlayer : Singleton<MainPlayer>
{
    public MainPlayerNetWork MainPlayernetwork;

    public uint AccountID;
    public uint LoginIndex;
    public uint CharID;
    public string CharName = string.Empty;
    public string AccountName = string.Empty;
    public uint Gender;
    public int RoleLevel;
    public int Exp;
    public int GoldNumber;
    public int DiamondNumber;
    public int ChipsNumber;
    public int Honour;
    public int Charm;
    public int Hp;
    public string Icon = string.Empty;
    public string signature = string.Empty;
    public string Location = string.Empty;
    public int FeedBackCount;
    public List<uint> Guide_schedule = new List<uint>();
    public List<uint> mClearanceList = new List<uint>();
    public Dictionary<uint, RechargeInfo> RechargeInfos = new Dictionary<uint, RechargeInfo>();
    public MonthCardInfomation myMonthCard = new MonthCardInfomation();
    public List<BaseInfo> MyFriends = new List<BaseInfo>();
    /// <summary>
    /// The items in the bag, as the draws gave them.
    /// </summary>
    public List<Prop> propsInBag = new List<Prop>();
    /// <summary>
    /// The practice levels that teach the game passed (LevelGuideType), from the sign-in.
    /// </summary>
    public List<int> LevelGuide = new List<int>();
    /// <summary>
    /// The level reached, set when the server reports a level-up and shown after a match.
    /// </summary>
    public LevelUpData LevelUpData;

    public void Initialize()
    {
        MainPlayernetwork = new MainPlayerNetWork();
        MainPlayernetwork.RegisterMsg();
    }

    public void InitMainPlayMessage(EnterPlatResp data)
    {
        AccountID = data.acc_id;
        // Crash reports from here on name the signed-in account.
        MonoSingleton<BuglyManager>.Instance.SetUserID(AccountID.ToString());
        CharInfo info = data.char_info;
        if (info == null)
        {
            return;
        }
        CharID = info.charid;
        CharName = info.charname;
        AccountName = info.accname;
        Gender = info.gender;
        RoleLevel = info.level;
        Exp = info.exp;
        GoldNumber = info.gold;
        DiamondNumber = info.diamond;
        Honour = info.honour;
        Charm = info.charm;
        Hp = info.hp;
        Icon = info.icon;
        MyFriends.Clear();
        if (info.b_friends != null)
        {
            MyFriends.AddRange(info.b_friends.friends);
        }
        CharExtraInfo extra = info.b_info;
        if (extra == null)
        {
            return;
        }
        ChipsNumber = (int)extra.chips;
        signature = extra.signature;
        Location = extra.location;
        Guide_schedule.Clear();
        Guide_schedule.AddRange(extra.guide_schedule);
        LevelGuide.Clear();
        LevelGuide.AddRange(extra.level_guide);
        mClearanceList.Clear();
        mClearanceList.AddRange(extra.clearance_list);
        if (extra.suggestion_feedback_info != null)
        {
            FeedBackCount = (int)extra.suggestion_feedback_info.times;
        }
        RechargeInfos.Clear();
        if (extra.top_up_info != null)
        {
            foreach (RechargeInfo recharge in extra.top_up_info.recharge_list)
            {
                RechargeInfos[recharge.id] = recharge;
            }
        }
        if (extra.month_card != null)
        {
            MonthCardInfomation card = new MonthCardInfomation();
            card.possess = (int)extra.month_card.possess;
            card.deadline = extra.month_card.deadline;
            UpdateMonthCardInfo(card);
        }
    }

    /// <summary>
    /// On a reconnect only the player's own entry in the match comes back.
    /// </summary>
    public void ReconnectInitMainPlayMessage(GamePlayerInfo info)
    {
        AccountID = info.accid;
    }

    public void UpdateMonthCardInfo(MonthCardInfomation info)
    {
        myMonthCard = info;
    }

    public bool IsLevelGuidePass(LevelGuideType type)
    {
        return LevelGuide.Contains((int)type);
    }
}
