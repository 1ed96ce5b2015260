// Stand-in of the game's servers: the login, plat and game servers over TCP on 127.0.0.1, speaking
// the game's own framing (TNetWork) and messages. It keeps what it was told before: the accounts
// with their characters (balances, outfits, location), the rooms' seats and a match's players,
// cash, lands and parks; each reply is built from the request and from what it keeps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using fogs.proto.msg;
using ProtoBuf;

public partial class ServerStandIn
{
    public const string Login = "login";
    public const string Plat = "plat";
    public const string Game = "game";

    public class Account
    {
        public uint AccId;
        public string Name;
        // Null for accounts made from an SDK code.
        public string Password;
        public uint Logins;
        // Null until the player creates a character.
        public CharInfo Character;
        public List<uint> Avatars = new List<uint>();
        public MyLocation Location;
        public uint IsAdult;
        // The plat connection the account entered on; OnlineElsewhere once the console says so.
        public Connection Online;
        public bool OnlineElsewhere;
    }

    public class Connection
    {
        public string Server;
        public TcpClient Client;
        public uint AccId;

        public void Send<T>(uint cmd, uint accid, T msg)
        {
            byte[] frame = TNetWork.PackMsg(cmd, accid, msg);
            try
            {
                lock (this)
                {
                    Client.GetStream().Write(frame, 0, frame.Length);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                // The read loop notices the closed connection and cleans up.
            }
        }
    }

    public class Received
    {
        public string Server;
        public uint Cmd;
        public uint AccId;
        // The decoded message, or the raw body of a command the stand-in does not know.
        public object Msg;
    }

    /// <summary>
    /// Hold this lock to read the state below while the servers run.
    /// </summary>
    public readonly object Sync = new object();
    public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
    public readonly HashSet<string> PrivilegeCodes = new HashSet<string>();
    public readonly List<Received> Requests = new List<Received>();
    public readonly List<Connection> Connections = new List<Connection>();
    public int HeartbeatSeconds = 5;
    /// <summary>
    /// Once not 0, the result the next login or enter reply carries instead of its own; 108
    /// (already online) only the enter reply, as a real server answers it.
    /// </summary>
    public int NextResult;
    public int LoginPort;
    public int PlatPort;
    public int GamePort;
    /// <summary>
    /// The requests each area of the game adds in its own file (ServerStandIn.Area.cs), by
    /// command; a handler answers and returns the request it read.
    /// </summary>
    public readonly Dictionary<uint, Func<Connection, uint, byte[], object>> Handlers = new Dictionary<uint, Func<Connection, uint, byte[], object>>();
    /// <summary>
    /// The console lines each area adds: the first word, then the handler of the words.
    /// </summary>
    public readonly Dictionary<string, Action<string[]>> Commands = new Dictionary<string, Action<string[]>>();
    /// <summary>
    /// Each of those lines with its arguments, by first word: the console's answer to a line it
    /// does not take (help among them).
    /// </summary>
    public readonly Dictionary<string, string> Usages = new Dictionary<string, string>();

    partial void AddStoreHandlers();
    partial void AddSettingHandlers();
    partial void AddRoomHandlers();
    partial void AddGameHandlers();
    partial void AddGuideHandlers();
    partial void AddFashionHandlers();
    partial void AddFileHandlers();
    partial void AddScreenHandlers();
    // The match's area fills in what the game server tells of each player entering a match.
    partial void FillGamePlayer(GamePlayerInfo player, Account account);

    public ServerStandIn()
    {
        AddStoreHandlers();
        AddSettingHandlers();
        AddRoomHandlers();
        AddGameHandlers();
        AddGuideHandlers();
        AddFashionHandlers();
        AddFileHandlers();
        AddScreenHandlers();
    }

    private readonly List<TcpListener> _listeners = new List<TcpListener>();
    private Timer _heartbeat;
    private uint _nextAccId = 10000;
    private ulong _nextSession = 1;
    private int _nextName = 1;

    /// <summary>
    /// Port 0 takes a free port; the ports in use are then in LoginPort, PlatPort and GamePort.
    /// </summary>
    public void Start(int loginPort, int platPort, int gamePort)
    {
        LoginPort = Listen(Login, loginPort);
        PlatPort = Listen(Plat, platPort);
        GamePort = Listen(Game, gamePort);
        _heartbeat = new Timer(_ => SendHeartbeats(), null, HeartbeatSeconds * 1000, HeartbeatSeconds * 1000);
    }

    public void Stop()
    {
        if (_heartbeat != null)
        {
            _heartbeat.Dispose();
        }
        foreach (TcpListener listener in _listeners)
        {
            listener.Stop();
        }
        lock (Sync)
        {
            foreach (Connection c in Connections.ToArray())
            {
                c.Client.Close();
            }
        }
    }

    public void SendHeartbeats()
    {
        lock (Sync)
        {
            foreach (Connection c in Connections)
            {
                if (c.Server == Plat)
                {
                    Heartbeat beat = new Heartbeat();
                    beat.server_time = (uint) DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    c.Send((uint) SCCMD.SCCMD_S_ALIVE, c.AccId, beat);
                }
            }
        }
    }

    /// <summary>
    /// Marks an account as signed in on another device, until a forced entry takes it over.
    /// </summary>
    public bool SetOnlineElsewhere(string name)
    {
        lock (Sync)
        {
            Account account;
            if (!Accounts.TryGetValue(name, out account))
            {
                return false;
            }
            account.OnlineElsewhere = true;
            return true;
        }
    }

    private int Listen(string server, int port)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        _listeners.Add(listener);
        _ = AcceptLoop(server, listener);
        return ((IPEndPoint) listener.LocalEndpoint).Port;
    }

    private async Task AcceptLoop(string server, TcpListener listener)
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = await listener.AcceptTcpClientAsync();
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                return;
            }
            client.NoDelay = true;
            Connection c = new Connection { Server = server, Client = client };
            lock (Sync)
            {
                Connections.Add(c);
            }
            _ = Serve(c);
        }
    }

    private async Task Serve(Connection c)
    {
        TNetWork.FrameReader reader = new TNetWork.FrameReader();
        byte[] buffer = new byte[8192];
        try
        {
            NetworkStream stream = c.Client.GetStream();
            int read;
            while ((read = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
            {
                reader.Feed(buffer, 0, read);
                uint cmd, accid;
                byte[] body;
                while (reader.TryUnpack(out cmd, out accid, out body))
                {
                    lock (Sync)
                    {
                        Handle(c, cmd, accid, body);
                    }
                }
            }
        }
        catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
        {
        }
        c.Client.Close();
        lock (Sync)
        {
            Connections.Remove(c);
            foreach (Account account in Accounts.Values)
            {
                if (account.Online == c)
                {
                    account.Online = null;
                }
            }
        }
    }

    private void Handle(Connection c, uint cmd, uint accid, byte[] body)
    {
        Received got = new Received { Server = c.Server, Cmd = cmd, AccId = accid, Msg = body };
        Requests.Add(got);
        Console.WriteLine("[" + c.Server + "] " + CommandName(cmd) + " acc " + accid);
        switch (cmd)
        {
            case (uint) CSCMD.CSCMD_C_QUEST_CDKEY_REQ:
                got.Msg = OnQuestCDKey(c, Read<QuestCDKey>(body));
                break;
            case (uint) CSCMD.CSCMD_C_AUTHORIZE_REQ:
                got.Msg = OnAuthorize(c, Read<AuthorizeRequest>(body));
                break;
            case (uint) CSCMD.CSCMD_C_ENTER_SERVER_REQ:
                got.Msg = OnEnterPlat(c, Read<EnterServer>(body));
                break;
            case (uint) CSCMD.CSCMD_C_CHAR_NAME_REQ:
                got.Msg = Read<CharNameReq>(body);
                CharNameResp name = new CharNameResp();
                name.name = MakeName();
                c.Send((uint) SCCMD.SCCMD_S_CHAR_NAME_RESP, accid, name);
                break;
            case (uint) CSCMD.CSCMD_C_MODIFY_CAHR_INFO_REQ:
                got.Msg = OnModifyCharInfo(c, accid, Read<ModifyCharInfo>(body));
                break;
            case (uint) CSCMD.CSCMD_C_LOGOUT_REQ:
                got.Msg = Read<Logout>(body);
                Account leaving = ById(accid);
                if (leaving != null && leaving.Online == c)
                {
                    leaving.Online = null;
                }
                c.Send((uint) SCCMD.SCCMD_S_LOGOUT_RESP, accid, new LogoutResp());
                break;
            case (uint) CSCMD.CSCMD_C_PRIVILEGE_CODE_REQ:
                PrivilegeCodeRequest code = Read<PrivilegeCodeRequest>(body);
                got.Msg = code;
                PrivilegeCodeResponse codeResp = new PrivilegeCodeResponse();
                codeResp.result = PrivilegeCodes.Contains(code.code) ? 0 : (uint) ERROR_CODE.CDKEY_NOT_EXIST;
                c.Send((uint) SCCMD.SCCMD_S_PRIVILEGE_CODE_RESP, accid, codeResp);
                break;
            case (uint) CSCMD.CSCMD_C_MY_LOCATION_REQ:
                MyLocation location = Read<MyLocation>(body);
                got.Msg = location;
                Account located = ById(accid);
                if (located != null)
                {
                    located.Location = location;
                }
                break;
            case (uint) CSCMD.CSCMD_C_SET_PLAYER_IS_ADULT_REQ:
                SetPlayerIsAdult adult = Read<SetPlayerIsAdult>(body);
                got.Msg = adult;
                Account player = ById(accid);
                if (player != null)
                {
                    player.IsAdult = adult.is_adult;
                }
                break;
            case (uint) CSCMD.CSCMD_C_CANCEL_LOGIN_REQ:
                got.Msg = Read<CancelLogin>(body);
                break;
            case (uint) CSCMD.CSCMD_C_ALIVE:
                got.Msg = Read<Heartbeat>(body);
                break;
            case (uint) CSCMD.CSCMD_C_HEARTBEAT_ACTION_REQ:
                got.Msg = Read<HeartbeatAction>(body);
                break;
            default:
                Func<Connection, uint, byte[], object> handler;
                if (Handlers.TryGetValue(cmd, out handler))
                {
                    got.Msg = handler(c, accid, body);
                }
                break;
        }
    }

    private QuestCDKey OnQuestCDKey(Connection c, QuestCDKey request)
    {
        Account account;
        Accounts.TryGetValue(request.cdkey, out account);
        ERROR_CODE? error = null;
        if (request.do_register == 1)
        {
            if (account != null)
            {
                error = ERROR_CODE.ACCOUNT_EXIST;
            }
            else
            {
                account = NewAccount(request.cdkey, request.password);
            }
        }
        else if (account == null)
        {
            // A tourist signs in with the device id, and its account is made on first use.
            if (request.tourist == 1)
            {
                account = NewAccount(request.cdkey, request.password);
            }
            else
            {
                error = ERROR_CODE.ACCOUNT_NOT_EXIST;
            }
        }
        else if (account.Password != request.password)
        {
            error = ERROR_CODE.PASSWORD_ERROR;
        }
        ReplyHandshake(c, error == null ? account : null, error, request.do_register);
        return request;
    }

    private AuthorizeRequest OnAuthorize(Connection c, AuthorizeRequest request)
    {
        Account account;
        if (!Accounts.TryGetValue(request.code, out account))
        {
            account = NewAccount(request.code, null);
        }
        ReplyHandshake(c, account, null, 0);
        return request;
    }

    private void ReplyHandshake(Connection c, Account account, ERROR_CODE? error, uint doRegister)
    {
        int next;
        if (NextResult != (int) ERROR_CODE.ACCOUNT_ONLINE && TakeNextResult(out next))
        {
            error = (ERROR_CODE) next;
        }
        QuestCDKeyResp resp = new QuestCDKeyResp();
        if (error != null)
        {
            resp.result = (int) error.Value;
        }
        else
        {
            account.Logins++;
            resp.acc_id = account.AccId;
            resp.session_id = _nextSession++;
            resp.login_index = account.Logins;
            resp.freshman = account.Character == null;
            resp.plat_ip = IPAddress.Loopback.ToString();
            resp.plat_port = (uint) PlatPort;
            resp.do_register = doRegister;
        }
        c.Send((uint) SCCMD.SCCMD_S_ENTER_SERVER_RESP, resp.acc_id, resp);
    }

    private EnterServer OnEnterPlat(Connection c, EnterServer request)
    {
        Account account = ById(request.acc_id);
        EnterPlatResp resp = new EnterPlatResp();
        resp.acc_id = request.acc_id;
        resp.game_port = (uint) GamePort;
        int next;
        if (TakeNextResult(out next))
        {
            resp.result = next;
        }
        else if (account == null)
        {
            resp.result = (int) ERROR_CODE.ACCOUNT_NOT_EXIST;
        }
        else if ((account.OnlineElsewhere || (account.Online != null && account.Online != c)) && request.force_in == 0)
        {
            resp.result = (int) ERROR_CODE.ACCOUNT_ONLINE;
        }
        else
        {
            // A forced entry signs the other connection out: it hears of the new device.
            if (account.Online != null && account.Online != c)
            {
                LogoutResp kicked = new LogoutResp();
                kicked.result = (uint) ERROR_CODE.LOGIN_ELSEWHERE;
                account.Online.Send((uint) SCCMD.SCCMD_S_LOGOUT_RESP, account.AccId, kicked);
            }
            account.Online = c;
            account.OnlineElsewhere = false;
            c.AccId = account.AccId;
            resp.char_info = account.Character;
            // Each friend as the friend's character stands now (a new name or photo).
            if (account.Character != null && account.Character.b_friends != null)
            {
                List<BaseInfo> friends = account.Character.b_friends.friends;
                for (int i = 0; i < friends.Count; i++)
                {
                    friends[i] = FriendInfo(ById(friends[i].accid));
                }
            }
            resp.freshman = account.Character == null ? 1u : 0u;
            // A player whose match has started rejoins it, unless sent straight to the plat.
            resp.in_game = request.direct_in == 0 && MatchOf(account.AccId) != null ? 1u : 0u;
            if (account.Character == null)
            {
                resp.original_name = MakeName();
            }
        }
        c.Send((uint) SCCMD.SCCMD_S_ENTER_PLAT_RESP, request.acc_id, resp);
        if (resp.result == 0 && resp.in_game == 0)
        {
            StartPractice(c, account);
        }
        return request;
    }

    private ModifyCharInfo OnModifyCharInfo(Connection c, uint accid, ModifyCharInfo request)
    {
        Account account = ById(accid);
        ModifyCharInfoResp resp = new ModifyCharInfoResp();
        resp.acc_id = accid;
        if (account == null)
        {
            resp.result = (uint) ERROR_CODE.ACCOUNT_NOT_EXIST;
        }
        else if (NameTaken(request.name))
        {
            resp.result = (uint) ERROR_CODE.ACCOUNT_NAME_EXIST;
        }
        else if (request.name.Length > 11)
        {
            resp.result = (uint) ERROR_CODE.LONG_NAME;
        }
        else
        {
            CharInfo character = new CharInfo();
            character.charname = request.name;
            character.accid = accid;
            character.accname = account.Name;
            character.gender = request.gender;
            character.b_info = new CharExtraInfo();
            // Set once the character exists; 0 sends the player back to character creation.
            character.b_info.modify_status = 1;
            account.Character = character;
            account.Avatars = new List<uint>(request.avatar_id);
            resp.char_info = character;
        }
        c.Send((uint) SCCMD.SCCMD_S_MODIFY_CAHR_INFO_RESP, accid, resp);
        if (resp.result == 0)
        {
            StartPractice(c, account);
        }
        return request;
    }

    private bool TakeNextResult(out int result)
    {
        result = NextResult;
        NextResult = 0;
        return result != 0;
    }

    public Account NewAccount(string name, string password)
    {
        Account account = new Account { AccId = _nextAccId++, Name = name, Password = password };
        Accounts[name] = account;
        return account;
    }

    private Account ById(uint accid)
    {
        foreach (Account account in Accounts.Values)
        {
            if (account.AccId == accid)
            {
                return account;
            }
        }
        return null;
    }

    private bool NameTaken(string name)
    {
        foreach (Account account in Accounts.Values)
        {
            if (account.Character != null && account.Character.charname == name)
            {
                return true;
            }
        }
        return false;
    }

    private string MakeName()
    {
        string name;
        do
        {
            name = "Player" + _nextName++;
        }
        while (NameTaken(name));
        return name;
    }

    private static T Read<T>(byte[] body)
    {
        return Serializer.Deserialize<T>(new MemoryStream(body));
    }

    private static string CommandName(uint cmd)
    {
        if (Enum.IsDefined(typeof(CSCMD), (int) cmd))
        {
            return ((CSCMD) cmd).ToString();
        }
        if (Enum.IsDefined(typeof(Protocol), (int) cmd))
        {
            return ((Protocol) cmd).ToString();
        }
        return cmd.ToString();
    }
}
