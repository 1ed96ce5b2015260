// Servers' stand-in: what the match screen shows beyond the decisions. Console lines send what
// only a server starts: a player's chat, auto-play, turn, sign and tips, the level the solo matches
// are played at with its computer players, and a solo level's conditions and result. The plat
// answers a friend request from the friends the account holds, and offers the other characters
// to add: those whose name holds the text searched, or those whose device told a position within
// NearbyReach degrees of the player's, nearest first. A sign is told to the whole match.
using System;
using System.Collections.Generic;
using System.Linq;
using fogs.proto.msg;

public partial class ServerStandIn
{
    /// <summary>
    /// The level the solo matches started next are played at (0 none), and its computer players
    /// by account id with their names.
    /// </summary>
    public uint SoloLevel;
    public readonly Dictionary<uint, string> SoloNpcs = new Dictionary<uint, string>();
    public const double NearbyReach = 0.5;

    private static readonly Dictionary<string, PlayerTipsNotify.TipsType> TipsKinds = new Dictionary<string, PlayerTipsNotify.TipsType>
    {
        { "player", PlayerTipsNotify.TipsType.PLAYER_TIPS },
        { "ceil", PlayerTipsNotify.TipsType.CEIL_TIPS },
        { "double", PlayerTipsNotify.TipsType.DOUBLE_TOLL },
        { "get", PlayerTipsNotify.TipsType.GET_MONEY },
        { "pay", PlayerTipsNotify.TipsType.PAY_MONEY },
    };

    private static readonly Dictionary<string, LevelGameResult> Results = new Dictionary<string, LevelGameResult>
    {
        { "win", LevelGameResult.LevelGameResult_Win },
        { "lose", LevelGameResult.LevelGameResult_Lose },
        { "draw", LevelGameResult.LevelGameResult_Draw },
    };

    partial void AddScreenHandlers()
    {
        Handlers[(uint) Protocol.ADD_FRIEND_REQ] = (c, accid, body) =>
        {
            AddFriendReq request = Read<AddFriendReq>(body);
            Account account = ById(accid);
            AddFriendResp resp = new AddFriendResp();
            resp.friend_id = request.friend_id;
            Account friend = ById(request.friend_id);
            if (account == null || account.Character == null || friend == null || friend.Character == null)
            {
                resp.result = (uint) ERROR_CODE.ACCOUNT_NOT_EXIST;
            }
            else
            {
                if (account.Character.b_friends == null)
                {
                    account.Character.b_friends = new FriendData();
                }
                List<BaseInfo> friends = account.Character.b_friends.friends;
                if (friends.Exists(f => f.accid == request.friend_id))
                {
                    resp.result = (uint) ERROR_CODE.FRIEND_EXIST;
                }
                else
                {
                    resp.friend_info = FriendInfo(friend);
                    // The friend's account alone counts: the sign-in reply makes each entry anew from it.
                    friends.Add(new BaseInfo { accid = friend.AccId });
                }
            }
            c.Send((uint) Protocol.ADD_FRIEND_RESP, accid, resp);
            return request;
        };
        Handlers[(uint) CSCMD.CSCMD_C_SEARCH_FRIEND_REQ] = (c, accid, body) =>
        {
            SearchFriendReq request = Read<SearchFriendReq>(body);
            Account self = ById(accid);
            MyLocation here = self == null ? null : self.Location;
            IEnumerable<Account> found = Accounts.Values.Where(a => a.AccId != accid && a.Character != null && a.Character.charname.Contains(request.name));
            if (request.nearby == 1)
            {
                found = found.Where(a => Placed(here) && Placed(a.Location) && Distance(here, a.Location) <= NearbyReach)
                    .OrderBy(a => Distance(here, a.Location));
            }
            FriendData resp = new FriendData();
            resp.friends.AddRange(found.Select(FriendInfo));
            c.Send((uint) SCCMD.SCCMD_S_SEARCH_FRIEND_RESP, accid, resp);
            return request;
        };
        // A sign is told to the match's players.
        Handlers[(uint) Protocol.GAME_PLAYER_SIGN_LAND_REQUEST] = (c, accid, body) =>
        {
            PlayerSignLand request = Read<PlayerSignLand>(body);
            SendSign(accid, request.land_id);
            return request;
        };

        Usages["chat"] = "chat ACCOUNT TEXT... (what a player of the match says)";
        Commands["chat"] = words =>
        {
            if (words.Length < 3 || GameAccId(words, 1) == 0)
            {
                Console.WriteLine(Usages["chat"]);
                return;
            }
            ChatNotify chat = new ChatNotify();
            chat.acc_id = GameAccId(words, 1);
            chat.info = string.Join(" ", words.Skip(2));
            SendToMatch((uint) Protocol.CHAT_NOTIFY, chat.acc_id, chat);
        };
        Usages["auto"] = "auto ACCOUNT on|off (the player's auto-play as the match sees it)";
        Commands["auto"] = words =>
        {
            if (words.Length < 3 || GameAccId(words, 1) == 0 || (words[2] != "on" && words[2] != "off"))
            {
                Console.WriteLine(Usages["auto"]);
                return;
            }
            PlayerSetAuto notify = new PlayerSetAuto();
            notify.player_id = GameAccId(words, 1);
            notify.type = words[2] == "on" ? PlayerSetAutoType.ENABLE_AUTO : PlayerSetAutoType.DISABLE_AUTO;
            SendToMatch((uint) Protocol.GAME_PLAYER_AUTO_NOTIFY, notify.player_id, notify);
        };
        Usages["turn"] = "turn ACCOUNT|0 [TARGET [RECOMMEND]] (whose turn, 0 nobody's; the cell the dice send to and the one advised, 0 none)";
        Commands["turn"] = words =>
        {
            if (words.Length < 2 || (GameAccId(words, 1) == 0 && words[1] != "0"))
            {
                Console.WriteLine(Usages["turn"]);
                return;
            }
            PlayerTurnNotify turn = new PlayerTurnNotify();
            turn.player_id = GameAccId(words, 1);
            turn.target_land = words.Length > 2 ? int.Parse(words[2]) : 0;
            turn.recommend_land = words.Length > 3 ? int.Parse(words[3]) : 0;
            SendToMatch((uint) Protocol.GAME_PLAYER_TURN_NOTIFY, turn.player_id, turn);
        };
        Usages["sign"] = "sign ACCOUNT CELL (the player signs the cell; 0 takes every sign off)";
        Commands["sign"] = words =>
        {
            int cell;
            if (words.Length < 3 || GameAccId(words, 1) == 0 || !int.TryParse(words[2], out cell))
            {
                Console.WriteLine(Usages["sign"]);
                return;
            }
            SendSign(GameAccId(words, 1), cell);
        };
        Usages["tips"] = "tips KIND ACCOUNT [land=N] [tips=N] [num=N] [time=N] (KIND: " + string.Join(" ", TipsKinds.Keys)
            + "; tips is the row of the game tips table, num the money or 1/0 for the double toll)";
        Commands["tips"] = words =>
        {
            PlayerTipsNotify.TipsType kind;
            if (words.Length < 3 || !TipsKinds.TryGetValue(words[1], out kind) || GameAccId(words, 2) == 0)
            {
                Console.WriteLine(Usages["tips"]);
                return;
            }
            PlayerTipsNotify tips = new PlayerTipsNotify();
            tips.type = kind;
            tips.player_id = GameAccId(words, 2);
            foreach (string[] pair in words.Skip(3).Select(w => w.Split('=')))
            {
                int value = int.Parse(pair[1]);
                switch (pair[0])
                {
                    case "land": tips.land_id = value; break;
                    case "tips": tips.tips_id = value; break;
                    case "num": tips.num = value; break;
                    case "time": tips.time = value; break;
                }
            }
            SendToMatch((uint) Protocol.GAME_PLAYER_TIPS_NOTIFY, tips.player_id, tips);
        };
        Usages["level"] = "level LEVEL [NPC[:NAME]...] (the level of the solo matches started next, 0 none, and its computer players)";
        Commands["level"] = words =>
        {
            uint level;
            if (words.Length < 2 || !uint.TryParse(words[1], out level))
            {
                Console.WriteLine(Usages["level"]);
                return;
            }
            SoloLevel = level;
            SoloNpcs.Clear();
            foreach (string[] npc in words.Skip(2).Select(w => w.Split(':')))
            {
                SoloNpcs[uint.Parse(npc[0])] = npc.Length > 1 ? npc[1] : string.Empty;
            }
        };
        Usages["passcond"] = "passcond ACCOUNT [CONDITION:PASS...] (how far the solo level's conditions are met; PASS 1 is met)";
        Commands["passcond"] = words =>
        {
            if (words.Length < 2 || GameAccId(words, 1) == 0)
            {
                Console.WriteLine(Usages["passcond"]);
                return;
            }
            UpdateLevelPassCondition update = new UpdateLevelPassCondition();
            foreach (string[] pair in words.Skip(2).Select(w => w.Split(':')))
            {
                update.conds.Add(new UpdateLevelPassCondition.LevelPassCondition { condition = int.Parse(pair[0]), pass = int.Parse(pair[1]) });
            }
            SendToMatch((uint) Protocol.GAME_LEVEL_PASS_CONDITION_NOTIFY, GameAccId(words, 1), update);
        };
        Usages["result"] = "result ACCOUNT win|lose|draw [gold=N] [honour=N] [chip=N] [winner=ACCOUNT] [wintype=N] [item=TYPE:ID:NUM]"
            + " (the solo level's end; item TYPE 1 gold, 2 diamonds, 3 a prop card)";
        Commands["result"] = words =>
        {
            LevelGameResult kind;
            if (words.Length < 3 || GameAccId(words, 1) == 0 || !Results.TryGetValue(words[2], out kind))
            {
                Console.WriteLine(Usages["result"]);
                return;
            }
            NotifyLevelGameResult result = new NotifyLevelGameResult();
            result.level_id = (int) SoloLevel;
            result.result = (int) kind;
            foreach (string[] pair in words.Skip(3).Select(w => w.Split('=')))
            {
                switch (pair[0])
                {
                    case "gold": result.gold_reward = int.Parse(pair[1]); break;
                    case "honour": result.honour_reward = int.Parse(pair[1]); break;
                    case "chip": result.chip_reward = int.Parse(pair[1]); break;
                    case "winner": result.winner = GameAccId(pair, 1); break;
                    case "wintype": result.wintype = uint.Parse(pair[1]); break;
                    case "item":
                        string[] item = pair[1].Split(':');
                        result.item_type = int.Parse(item[0]);
                        result.item_id = int.Parse(item[1]);
                        result.item_num = int.Parse(item[2]);
                        break;
                }
            }
            // The result is the named player's alone, and ends that player's match.
            uint accid = GameAccId(words, 1);
            foreach (Connection c in Connections)
            {
                if (c.Server == Game && c.AccId == accid)
                {
                    c.Send((uint) Protocol.GAME_LEVEL_GAME_RESULT_NOTIFY, accid, result);
                }
            }
            if (MatchOf(accid) != null)
            {
                LeaveRoom(ById(accid));
            }
        };
    }

    private void SendSign(uint accid, int landId)
    {
        PlayerSignLand notify = new PlayerSignLand();
        notify.player_id = accid;
        notify.land_id = landId;
        SendToMatch((uint) Protocol.GAME_PLAYER_SIGN_LAND_NOTIFY, accid, notify);
    }

    /// <summary>
    /// A solo match is played at the level the console set, against its computer players.
    /// </summary>
    private void FillSoloEntry(EnterGameResp resp, Room room)
    {
        if (room.Model != GameModel.GM_STAND_ALONE)
        {
            return;
        }
        resp.level_id = SoloLevel;
        foreach (KeyValuePair<uint, string> npc in SoloNpcs)
        {
            GamePlayerInfo info = GamePlayer(npc.Key);
            info.name = npc.Value;
            resp.players.Add(new EnterGamePlayer { member_info = info });
        }
    }

    private static BaseInfo FriendInfo(Account account)
    {
        return new BaseInfo { accid = account.AccId, charname = account.Character.charname, gender = account.Character.gender, icon = account.Character.icon };
    }

    /// <summary>
    /// A device without a position tells 0,0, which places nobody.
    /// </summary>
    private static bool Placed(MyLocation location)
    {
        return location != null && (location.latitude != 0 || location.longitude != 0);
    }

    private static double Distance(MyLocation a, MyLocation b)
    {
        return Math.Max(Math.Abs(a.latitude - b.latitude), Math.Abs(a.longitude - b.longitude));
    }
}
