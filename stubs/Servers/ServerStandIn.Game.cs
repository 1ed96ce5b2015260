// Stand-in of the game server's match: it keeps what it was told of the match (the players'
// cash, the cells bought, the last prompt of each player), answers each choice the game sends
// from what it carries, and sends a prompt or a level-up when the console asks for one. It keeps
// no rules: a purchase or a tax is charged the strike_cash of the prompt that offered it.
using System;
using System.Collections.Generic;
using System.Linq;
using fogs.proto.msg;

public partial class ServerStandIn
{
    /// <summary>
    /// The cash a player brings into a match.
    /// </summary>
    public int GameStartCash = 2000000;
    /// <summary>
    /// The card each account carries into its matches, from the console's "gamecard".
    /// </summary>
    public readonly Dictionary<uint, uint> GameCards = new Dictionary<uint, uint>();
    /// <summary>
    /// The players of the match as the game server keeps them, by account.
    /// </summary>
    public readonly Dictionary<uint, GamePlayerInfo> GamePlayers = new Dictionary<uint, GamePlayerInfo>();
    /// <summary>
    /// The last prompt sent to each player.
    /// </summary>
    public readonly Dictionary<uint, PromptPlayerOpt> GamePrompts = new Dictionary<uint, PromptPlayerOpt>();

    private static readonly Dictionary<string, PlayerOptType> PromptKinds = new Dictionary<string, PlayerOptType>
    {
        { "city", PlayerOptType.OPT_BUY_LAND },
        { "landmark", PlayerOptType.OPT_BUILD_LANDMARK },
        { "occupy", PlayerOptType.OPT_FORCE_OCCUPY },
        { "park", PlayerOptType.OPT_BUY_PARK },
        { "prison", PlayerOptType.OPT_ESCAPE_PRISON },
        { "inprison", PlayerOptType.OPT_IN_PRISON },
        { "airport", PlayerOptType.OPT_FLY },
        { "inairport", PlayerOptType.OPT_IN_AIRPORT },
        { "tax", PlayerOptType.OPT_PAY_TAX },
        { "olympic", PlayerOptType.OPT_HOLD_OLYMPIC },
        { "start", PlayerOptType.OPT_START },
    };

    partial void AddGameHandlers()
    {
        Handlers[(uint) Protocol.GAME_PLAYER_SET_AUTO_REQUEST] = (c, accid, body) =>
        {
            PlayerSetAuto request = Read<PlayerSetAuto>(body);
            PlayerSetAuto notify = new PlayerSetAuto();
            notify.player_id = accid;
            notify.type = request.type;
            SendToMatch((uint) Protocol.GAME_PLAYER_AUTO_NOTIFY, accid, notify);
            return request;
        };
        Handlers[(uint) Protocol.GAME_BUY_LAND_REQUEST] = (c, accid, body) =>
        {
            BuyLand request = Read<BuyLand>(body);
            LandChangeNotify land = Land(accid, request.land_id);
            land.owner_id = accid;
            foreach (int stage in request.build_list.Where(s => !land.build_list.Contains(s)).ToList())
            {
                land.build_list.Add(stage);
            }
            SendToMatch((uint) Protocol.GAME_LAND_CHANGE_NOTIFY, accid, land);
            Charge(accid, request.land_id);
            return request;
        };
        Handlers[(uint) Protocol.GAME_BUY_PARK_REQUEST] = (c, accid, body) =>
        {
            BuyPark request = Read<BuyPark>(body);
            LandChangeNotify land = Land(accid, request.land_id);
            land.owner_id = accid;
            land.build_list.Add(land.build_list.Count);
            SendToMatch((uint) Protocol.GAME_LAND_CHANGE_NOTIFY, accid, land);
            Charge(accid, request.land_id);
            return request;
        };
        Handlers[(uint) Protocol.GAME_FORCE_OCCUPY_CITY_REQUEST] = (c, accid, body) =>
        {
            ForceOccupyCity request = Read<ForceOccupyCity>(body);
            LandChangeNotify land = Land(accid, request.land_id);
            land.owner_id = accid;
            SendToMatch((uint) Protocol.GAME_LAND_CHANGE_NOTIFY, accid, land);
            Charge(accid, request.land_id);
            return request;
        };
        Handlers[(uint) Protocol.GAME_ESCAPE_PRISON_REQUEST] = (c, accid, body) =>
        {
            EscapePrison request = Read<EscapePrison>(body);
            EscapePrison notify = new EscapePrison();
            notify.player_id = accid;
            notify.type = request.type;
            SendToMatch((uint) Protocol.GAME_ESCAPE_PRISON_NOTIFY, accid, notify);
            // Only the money escape (1) is paid.
            if (request.type == 1)
            {
                Charge(accid, LastPromptLand(accid));
            }
            return request;
        };
        Handlers[(uint) Protocol.GAME_PLAYER_DISPLAY_END_REQUEST] = (c, accid, body) =>
        {
            PlayerDisplayEnd request = Read<PlayerDisplayEnd>(body);
            // The tax is charged once the player has seen it.
            if (request.type == PlayerDisplayEnd.DisplayType.TAX)
            {
                Charge(accid, LastPromptLand(accid));
            }
            return request;
        };
        Handlers[(uint) Protocol.GAME_PLAYER_LEAVE_GAME_REQUEST] = (c, accid, body) =>
        {
            GamePlayers.Remove(accid);
            GamePrompts.Remove(accid);
            return Read<PlayerLeaveGame>(body);
        };
        Handlers[(uint) Protocol.GAME_PLAYER_FINISH_TURN_REQUEST] = (c, accid, body) => Read<PlayerFinishTurn>(body);
        Handlers[(uint) Protocol.GAME_PLAYER_CANCEL_OPT_REQUEST] = (c, accid, body) => Read<PlayerCancelOpt>(body);
        Handlers[(uint) Protocol.GAME_PLAYER_FLY_TO_REQUEST] = (c, accid, body) => Read<PlayerFlyTo>(body);
        Handlers[(uint) Protocol.GAME_HOLD_OLYMPIC_REQUEST] = (c, accid, body) => Read<HoldOlympic>(body);

        Usages["prompt"] = "prompt KIND CELL ACCOUNT [discount=N] [list=N] [strike=N] [turn=N] [factor=N] [builds=0,1,...]"
            + " (KIND: " + string.Join(" ", PromptKinds.Keys) + "; discount is the share paid in 1/10000)";
        Commands["prompt"] = words =>
        {
            PlayerOptType kind;
            int cell;
            if (words.Length < 4 || !PromptKinds.TryGetValue(words[1], out kind) || !int.TryParse(words[2], out cell) || GameAccId(words, 3) == 0)
            {
                Console.WriteLine(Usages["prompt"]);
                return;
            }
            PromptPlayerOpt prompt = new PromptPlayerOpt();
            prompt.opt_type = kind;
            prompt.land_id = cell;
            prompt.player_id = GameAccId(words, 3);
            prompt.discount = 10000;
            prompt.turn_num = 1;
            foreach (string word in words.Skip(4))
            {
                string[] pair = word.Split('=');
                int value;
                int.TryParse(pair[1], out value);
                switch (pair[0])
                {
                    case "discount": prompt.discount = value; break;
                    case "list": prompt.list_cash = value; break;
                    case "strike": prompt.strike_cash = value; break;
                    case "turn": prompt.turn_num = value; break;
                    case "factor": prompt.olympic_factor = value; break;
                    case "builds": prompt.build_list.AddRange(pair[1].Split(',').Select(int.Parse)); break;
                }
            }
            GamePrompts[prompt.player_id] = prompt;
            SendToMatch((uint) Protocol.GAME_PROMPT_PLAYER_OPT_NOTIFY, prompt.player_id, prompt);
        };
        Usages["gamecard"] = "gamecard ACCOUNT CARD (the card the account takes into its next match)";
        Commands["gamecard"] = words =>
        {
            uint card;
            if (words.Length < 3 || GameAccId(words, 1) == 0 || !uint.TryParse(words[2], out card))
            {
                Console.WriteLine(Usages["gamecard"]);
                return;
            }
            GameCards[GameAccId(words, 1)] = card;
        };
        Usages["levelup"] = "levelup ACCOUNT (the match raises the player's level by one)";
        Commands["levelup"] = words =>
        {
            Account account = ById(GameAccId(words, 1));
            if (account == null || account.Character == null)
            {
                Console.WriteLine(Usages["levelup"]);
                return;
            }
            account.Character.level++;
            PlayerLevelUpNotify notify = new PlayerLevelUpNotify();
            notify.player_id = account.AccId;
            notify.level = account.Character.level;
            SendToMatch((uint) Protocol.GAME_PLAYER_LEVEL_UP_NOTIFY, account.AccId, notify);
        };
    }

    /// <summary>
    /// What the game server tells of a player entering a match: the character, and the cash and
    /// card the match keeps for the player.
    /// </summary>
    partial void FillGamePlayer(GamePlayerInfo player, Account account)
    {
        GamePlayerInfo kept;
        if (!GamePlayers.TryGetValue(player.accid, out kept))
        {
            kept = new GamePlayerInfo();
            kept.accid = player.accid;
            kept.cash = GameStartCash;
            GamePlayers[player.accid] = kept;
        }
        player.cash = kept.cash;
        uint card;
        GameCards.TryGetValue(player.accid, out card);
        player.card_id = card;
        if (account != null && account.Character != null)
        {
            player.name = account.Character.charname;
            player.level = account.Character.level;
            player.gender = account.Character.gender;
            if (account.Character.b_info != null)
            {
                player.signature = account.Character.b_info.signature;
            }
            if (account.Location != null)
            {
                player.location = account.Location.location;
            }
        }
    }

    /// <summary>
    /// The player as FillGamePlayer tells of it; the player joins the match's players if new.
    /// </summary>
    public GamePlayerInfo GamePlayer(uint accid)
    {
        GamePlayerInfo player = new GamePlayerInfo();
        player.accid = accid;
        FillGamePlayer(player, ById(accid));
        return player;
    }

    // To the players of the match of the player concerned; a computer player's, seated in no room, to every match.
    private void SendToMatch<T>(uint cmd, uint accid, T msg)
    {
        Room match = MatchOf(accid);
        foreach (Connection c in Connections)
        {
            if (c.Server == Game && (match == null || MatchOf(c.AccId) == match))
            {
                c.Send(cmd, accid, msg);
            }
        }
    }

    // A cell of the player's match as bought so far; outside a match, one that is not kept.
    private LandChangeNotify Land(uint accid, int landId)
    {
        Room match = MatchOf(accid);
        LandChangeNotify land;
        if (match == null || !match.Lands.TryGetValue(landId, out land))
        {
            land = new LandChangeNotify();
            land.land_id = landId;
            if (match != null)
            {
                match.Lands[landId] = land;
            }
        }
        return land;
    }

    private int LastPromptLand(uint accid)
    {
        PromptPlayerOpt prompt;
        return GamePrompts.TryGetValue(accid, out prompt) ? prompt.land_id : 0;
    }

    /// <summary>
    /// Takes the strike_cash of the player's last prompt when it offered this cell, and tells the
    /// match the player's cash.
    /// </summary>
    private void Charge(uint accid, int landId)
    {
        GamePlayer(accid);
        GamePlayerInfo kept = GamePlayers[accid];
        PromptPlayerOpt prompt;
        if (GamePrompts.TryGetValue(accid, out prompt) && prompt.land_id == landId)
        {
            kept.cash -= prompt.strike_cash;
            GamePrompts.Remove(accid);
        }
        PlayerCashNotify notify = new PlayerCashNotify();
        notify.player_id = accid;
        notify.cash = kept.cash;
        SendToMatch((uint) Protocol.GAME_PLAYER_CASH_NOTIFY, accid, notify);
    }

    /// <summary>
    /// The account a console word names, by id or as the room's lines name it; 0 for none.
    /// </summary>
    private uint GameAccId(string[] words, int index)
    {
        uint accid;
        if (words.Length > index && uint.TryParse(words[index], out accid))
        {
            return accid;
        }
        Account account = FindAccount(words, index);
        return account == null ? 0 : account.AccId;
    }
}
