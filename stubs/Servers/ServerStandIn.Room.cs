// Stand-in of the servers' rooms: the seats of each room, the room's actions, card draws and
// invitations on the plat server, and the entry into a started match on the game server (a rejoin
// is told the lands bought). Console lines start a room's match, send an invitation, a kick
// warning or the cleared levels, and tell the stand-in what a card draw gives and how room
// actions are answered.
using System;
using System.Collections.Generic;
using fogs.proto.msg;

public partial class ServerStandIn
{
    public const int RoomSeats = 4;

    public class Room
    {
        public uint Id;
        public GameModel Model;
        public uint Difficulty;
        // Null for a free seat; the first seat taken is the master's.
        public Account[] Seats = new Account[RoomSeats];
        // The item card each account drew in the room.
        public Dictionary<uint, ItemInRoom> Cards = new Dictionary<uint, ItemInRoom>();
        public bool Started;
        public string Map;
        public uint Bouts;
        public uint Seconds;
        // The accounts that entered the match on the game server; a second entry is a rejoin.
        public HashSet<uint> Entered = new HashSet<uint>();
        // Each cell of the match bought so far: its owner and built stages.
        public Dictionary<int, LandChangeNotify> Lands = new Dictionary<int, LandChangeNotify>();
    }

    public readonly List<Room> Rooms = new List<Room>();
    // What the matches started next are played with, as the last console start said.
    public string MatchMap = "1";
    public uint MatchBouts = 30;
    public uint MatchSeconds = 1800;
    // The item a card draw in a room gives, as the console last said.
    public uint RoomCardItem = 1;
    // When not 0, room actions are refused with this result (803 gold, 804 diamonds, 807 HP lacking).
    public uint ActionResult;
    private uint _nextRoomId = 1;
    private ulong _nextCardUuid = 1;

    partial void AddRoomHandlers()
    {
        Handlers[(uint) Protocol.LOBBY_ENTER_ROOM_REQUEST] = (c, accid, body) =>
        {
            EnterRoomRequest request = Read<EnterRoomRequest>(body);
            Account account = ById(accid);
            if (account != null)
            {
                LeaveRoom(account);
                Room room = Rooms.Find(r => !r.Started && r.Model == GameModel.GM_PVP && r.Difficulty == request.difficulty && FreeSeat(r) >= 0);
                Seat(room ?? NewRoom(GameModel.GM_PVP, request.difficulty), account);
            }
            return request;
        };
        Handlers[(uint) Protocol.LOBBY_SINGLE_GAME] = (c, accid, body) =>
        {
            EnterStandAloneGame request = Read<EnterStandAloneGame>(body);
            Account account = ById(accid);
            if (account == null)
            {
                EnterStandAloneGameResp refused = new EnterStandAloneGameResp();
                refused.result = (uint) ERROR_CODE.ACCOUNT_NOT_EXIST;
                c.Send((uint) Protocol.LOBBY_SINGLE_GAMERESP, accid, refused);
                return request;
            }
            LeaveRoom(account);
            Room room = NewRoom(GameModel.GM_STAND_ALONE, request.difficulty);
            room.Seats[0] = account;
            StartMatch(room);
            return request;
        };
        Handlers[(uint) Protocol.LOBBY_ACTION_REQUEST] = (c, accid, body) =>
        {
            RoomAction request = Read<RoomAction>(body);
            Room room = RoomOf(request.acc_id);
            if (room == null || request.pos >= RoomSeats)
            {
                return request;
            }
            ActionNotify notify = new ActionNotify();
            notify.type = request.type;
            if (ActionResult != 0)
            {
                notify.result = ActionResult;
                notify.acc_id = request.acc_id;
                SendTo(ById(request.acc_id), (uint) Protocol.LOBBY_ACTION_NOTIFY, notify);
                return request;
            }
            Account target = room.Seats[request.pos];
            if (target == null)
            {
                return request;
            }
            // A kick names the player kicked, a greeting the player greeting.
            notify.acc_id = request.type == ActionType.AT_KICK ? target.AccId : request.acc_id;
            SendToRoom(room, (uint) Protocol.LOBBY_ACTION_NOTIFY, notify);
            if (request.type == ActionType.AT_KICK)
            {
                LeaveRoom(target);
            }
            return request;
        };
        Handlers[(uint) Protocol.LOBBY_EXTRACTITEM_REQUEST] = (c, accid, body) =>
        {
            ExtractItemRequest request = Read<ExtractItemRequest>(body);
            Room room = RoomOf(accid);
            if (room == null)
            {
                return request;
            }
            ItemInRoom item = new ItemInRoom();
            item.uuid = _nextCardUuid++;
            item.item_id = RoomCardItem;
            room.Cards[accid] = item;
            ExtractItemInRoomResponse resp = new ExtractItemInRoomResponse();
            resp.uuid = item.uuid;
            resp.item_id = item.item_id;
            SendTo(ById(accid), (uint) Protocol.LOBBY_EXTRACTITEM_RESPONSE, resp);
            ChangeItemInRoom change = new ChangeItemInRoom();
            change.acc_id = accid;
            change.item = item;
            SendToRoom(room, (uint) Protocol.LOBBY_EXCHANGEITEM_RESPONSE, change);
            return request;
        };
        Handlers[(uint) Protocol.LOBBY_INVITE_FRIEND_REQUEST] = (c, accid, body) =>
        {
            InviteFriends request = Read<InviteFriends>(body);
            Room room = RoomOf(request.acc_id);
            Account friend = ById(request.friend_id);
            if (room != null && friend != null)
            {
                SendInvitation(room, ById(request.acc_id), friend);
            }
            return request;
        };
        Handlers[(uint) Protocol.LOBBY_ANSWER_INVITATION] = (c, accid, body) =>
        {
            AnswerInvitation request = Read<AnswerInvitation>(body);
            Account account = ById(accid);
            AnswerInvitationResp resp = new AnswerInvitationResp();
            Room room = null;
            if (request.result == 1 && account != null)
            {
                room = Rooms.Find(r => r.Id == request.room_id && !r.Started);
                if (room == null || (FreeSeat(room) < 0 && Array.IndexOf(room.Seats, account) < 0))
                {
                    room = null;
                    resp.result = (uint) ERROR_CODE.ROOM_NOT_EXIST;
                }
            }
            c.Send((uint) Protocol.LOBBY_ANSWER_INVITATIONRESP, accid, resp);
            if (room != null)
            {
                LeaveRoom(account);
                Seat(room, account);
            }
            return request;
        };
        Handlers[(uint) Protocol.GAME_ENTER_SERVER] = (c, accid, body) =>
        {
            EnterServer request = Read<EnterServer>(body);
            c.AccId = request.acc_id;
            Room room = MatchOf(request.acc_id);
            EnterGameResp resp = new EnterGameResp();
            if (room == null)
            {
                // No match of the account has started (or it is over): the client goes back to the plat.
                resp.result = (uint) ERROR_CODE.NOT_IN_GAME;
            }
            else
            {
                resp.scene_id = room.Map;
                resp.max_bout = room.Bouts;
                resp.max_time = room.Seconds;
                resp.model = room.Model;
                resp.difficulty = room.Difficulty;
                resp.is_reconnect = room.Entered.Add(request.acc_id) ? 0u : 1u;
                foreach (Account seated in room.Seats)
                {
                    if (seated == null)
                    {
                        continue;
                    }
                    GamePlayerInfo info = new GamePlayerInfo();
                    info.accid = seated.AccId;
                    FillGamePlayer(info, seated);
                    EnterGamePlayer player = new EnterGamePlayer();
                    player.member_info = info;
                    resp.players.Add(player);
                }
                FillSoloEntry(resp, room);
            }
            c.Send((uint) SCCMD.SCCMD_S_ENTER_GAME_RESP, request.acc_id, resp);
            // A player who rejoins is told the board as it stands.
            if (resp.is_reconnect == 1)
            {
                foreach (LandChangeNotify land in room.Lands.Values)
                {
                    c.Send((uint) Protocol.GAME_LAND_CHANGE_NOTIFY, request.acc_id, land);
                }
            }
            return request;
        };

        Usages["start"] = "start ACCOUNT [MAP [BOUTS [SECONDS]]] (the match of the room the account waits in)";
        Commands["start"] = words =>
        {
            Account account = FindAccount(words, 1);
            Room room = account == null ? null : RoomOf(account.AccId);
            if (room == null || room.Started)
            {
                Console.WriteLine(Usages["start"]);
                return;
            }
            if (words.Length > 2)
            {
                MatchMap = words[2];
            }
            if (words.Length > 3)
            {
                MatchBouts = uint.Parse(words[3]);
            }
            if (words.Length > 4)
            {
                MatchSeconds = uint.Parse(words[4]);
            }
            StartMatch(room);
        };
        Usages["invite"] = "invite ACCOUNT FROM (FROM invites ACCOUNT into FROM's room, made for FROM if it has none)";
        Commands["invite"] = words =>
        {
            Account account = FindAccount(words, 1);
            Account from = FindAccount(words, 2);
            if (account == null || from == null)
            {
                Console.WriteLine(Usages["invite"]);
                return;
            }
            Room room = RoomOf(from.AccId);
            if (room == null)
            {
                room = NewRoom(GameModel.GM_PVP, 1);
                Seat(room, from);
            }
            SendInvitation(room, from, account);
        };
        Usages["warn"] = "warn ACCOUNT [0] (the warning that the account is about to be kicked from its match, or its end)";
        Commands["warn"] = words =>
        {
            Account account = FindAccount(words, 1);
            if (account == null)
            {
                Console.WriteLine(Usages["warn"]);
                return;
            }
            ActionNotify notify = new ActionNotify();
            notify.type = ActionType.AT_KICK;
            notify.acc_id = account.AccId;
            notify.will_kick = words.Length > 2 ? uint.Parse(words[2]) : 1u;
            SendTo(account, (uint) Protocol.LOBBY_ACTION_NOTIFY, notify);
        };
        Usages["clearance"] = "clearance ACCOUNT [ID...] (the levels the account has cleared, all of them)";
        Commands["clearance"] = words =>
        {
            Account account = FindAccount(words, 1);
            if (account == null)
            {
                Console.WriteLine(Usages["clearance"]);
                return;
            }
            SyncClearanceInfo sync = new SyncClearanceInfo();
            for (int i = 2; i < words.Length; i++)
            {
                sync.clearance_list.Add(uint.Parse(words[i]));
            }
            if (account.Character != null && account.Character.b_info != null)
            {
                account.Character.b_info.clearance_list.Clear();
                account.Character.b_info.clearance_list.AddRange(sync.clearance_list);
            }
            SendTo(account, (uint) Protocol.LOBBY_SYNC_CLEARANCE_IDS_NOTIFY, sync);
        };
        Usages["card"] = "card ITEM (what card draws in rooms give from now on)";
        Commands["card"] = words => RoomCardItem = words.Length > 1 ? uint.Parse(words[1]) : RoomCardItem;
        Usages["actionresult"] = "actionresult CODE (how room actions are answered from now on; 0 carries them out)";
        Commands["actionresult"] = words => ActionResult = words.Length > 1 ? uint.Parse(words[1]) : 0;
    }

    public Room RoomOf(uint accid)
    {
        return Rooms.Find(r => Array.Exists(r.Seats, a => a != null && a.AccId == accid));
    }

    public Room MatchOf(uint accid)
    {
        Room room = RoomOf(accid);
        return room != null && room.Started ? room : null;
    }

    private Room NewRoom(GameModel model, uint difficulty)
    {
        Room room = new Room { Id = _nextRoomId++, Model = model, Difficulty = difficulty };
        Rooms.Add(room);
        return room;
    }

    private static int FreeSeat(Room room)
    {
        return Array.IndexOf(room.Seats, null);
    }

    private void Seat(Room room, Account account)
    {
        room.Seats[FreeSeat(room)] = account;
        SendRoom(room);
    }

    /// <summary>
    /// Frees the account's seat; the others see the seats left, and an empty room is gone.
    /// </summary>
    private void LeaveRoom(Account account)
    {
        Room room = RoomOf(account.AccId);
        if (room == null)
        {
            return;
        }
        room.Seats[Array.IndexOf(room.Seats, account)] = null;
        room.Cards.Remove(account.AccId);
        if (Array.TrueForAll(room.Seats, a => a == null))
        {
            Rooms.Remove(room);
        }
        else if (!room.Started)
        {
            SendRoom(room);
        }
    }

    private void SendRoom(Room room)
    {
        RoommateInfoNotify notify = new RoommateInfoNotify();
        List<string> names = new List<string>();
        for (int i = 0; i < RoomSeats; i++)
        {
            Account seated = room.Seats[i];
            if (seated == null)
            {
                continue;
            }
            RoommateInfo mate = new RoommateInfo();
            mate.pos = (uint) i;
            mate.acc_id = seated.AccId;
            mate.charname = CharName(seated);
            mate.is_master = notify.roommates.Count == 0 ? 1u : 0u;
            ItemInRoom card;
            if (room.Cards.TryGetValue(seated.AccId, out card))
            {
                mate.item = card;
            }
            notify.roommates.Add(mate);
            names.Add(i + ":" + mate.charname);
        }
        SendToRoom(room, (uint) Protocol.LOBBY_ROOM_INFO_NOTIFY, notify);
        Console.WriteLine("room " + room.Id + ": " + string.Join(", ", names));
    }

    private void StartMatch(Room room)
    {
        room.Started = true;
        room.Map = MatchMap;
        room.Bouts = MatchBouts;
        room.Seconds = MatchSeconds;
        StartGameNotify notify = new StartGameNotify();
        notify.game_port = (uint) GamePort;
        SendToRoom(room, (uint) Protocol.LOBBY_STARTGAME_NOTIFY, notify);
        Console.WriteLine("room " + room.Id + " starts on map " + room.Map);
    }

    private void SendInvitation(Room room, Account from, Account to)
    {
        BeenInvited invited = new BeenInvited();
        invited.acc_id = from.AccId;
        invited.charname = CharName(from);
        invited.game_difficulty = room.Difficulty;
        invited.room_id = room.Id;
        SendTo(to, (uint) Protocol.LOBBY_BEEN_INVITED, invited);
    }

    private void SendToRoom<T>(Room room, uint cmd, T msg)
    {
        foreach (Account seated in room.Seats)
        {
            SendTo(seated, cmd, msg);
        }
    }

    // Only to an account signed in on the plat.
    private static void SendTo<T>(Account account, uint cmd, T msg)
    {
        if (account != null && account.Online != null)
        {
            account.Online.Send(cmd, account.AccId, msg);
        }
    }

    private static string CharName(Account account)
    {
        return account.Character != null ? account.Character.charname : account.Name;
    }

    // An account by its name or its character's name.
    private Account FindAccount(string[] words, int index)
    {
        if (words.Length <= index)
        {
            return null;
        }
        foreach (Account account in Accounts.Values)
        {
            if (account.Name == words[index] || CharName(account) == words[index])
            {
                return account;
            }
        }
        return null;
    }
}
