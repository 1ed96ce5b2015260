using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using Assets.Script.Common;
using UnityEngine;

/// <summary>
/// The game's three server connections and the command table. Frames arrive on the connections'
/// threads and are queued; Update, registered with the Scheduler, runs their handlers on the frame
/// loop's thread.
/// </summary>
public class NetWorkModule : Singleton<NetWorkModule>
{
    public delegate void MsgHandler(uint type, MemoryStream msg, uint accountid, uint length);

    private class Frame
    {
        public uint Cmd;
        public uint AccId;
        public byte[] Body;
    }

    public static List<LogInServerData> mLoginServerData = ReadLoginServers();
    public static int CurrentLoginIPIndex;

    public TNetWork LoginNetWork;
    public TNetWork PlatNetWork;
    public TNetWork GameNetWork;

    private readonly Dictionary<uint, MsgHandler> _handlers = new Dictionary<uint, MsgHandler>();
    private readonly ConcurrentQueue<Frame> _received = new ConcurrentQueue<Frame>();

    public NetWorkModule()
    {
        LoginNetWork = new TNetWork(this);
        PlatNetWork = new TNetWork(this);
        GameNetWork = new TNetWork(this);
        Scheduler.Instance.AddUpdator(Update);
    }

    /// <summary>
    /// One handler per command: registering again replaces it, so modules that register on every
    /// Initialize (and RoomNetwork's double LOBBY_BEEN_INVITED) still run it once per message.
    /// </summary>
    public void Register(uint cmd, MsgHandler handler)
    {
        _handlers[cmd] = handler;
    }

    public void Enqueue(uint cmd, uint accid, byte[] body)
    {
        Frame frame = new Frame();
        frame.Cmd = cmd;
        frame.AccId = accid;
        frame.Body = body;
        _received.Enqueue(frame);
    }

    public void Update()
    {
        Frame frame;
        while (_received.TryDequeue(out frame))
        {
            MsgHandler handler;
            if (_handlers.TryGetValue(frame.Cmd, out handler))
            {
                handler(frame.Cmd, new MemoryStream(frame.Body), frame.AccId, (uint) frame.Body.Length);
            }
            else
            {
                Debug.LogWarning("NetWorkModule: no handler for command " + frame.Cmd);
            }
        }
    }

    /// <summary>
    /// Resources/Settings/LoginServers.txt holds one "ip port" a line; GAME_LOGIN_SERVER=ip:port
    /// replaces the list, so a test can point the game at a server on a free port.
    /// </summary>
    public static List<LogInServerData> ReadLoginServers()
    {
        List<LogInServerData> list = new List<LogInServerData>();
        string env = Environment.GetEnvironmentVariable("GAME_LOGIN_SERVER");
        if (!string.IsNullOrEmpty(env))
        {
            int colon = env.LastIndexOf(':');
            LogInServerData server = new LogInServerData();
            server.Ip = env.Substring(0, colon);
            server.Port = int.Parse(env.Substring(colon + 1));
            list.Add(server);
            return list;
        }
        string path = Path.Combine(AppContext.BaseDirectory, "Resources", "Settings", "LoginServers.txt");
        foreach (string line in File.ReadAllLines(path))
        {
            string[] parts = line.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2 || parts[0].StartsWith("#"))
            {
                continue;
            }
            LogInServerData server = new LogInServerData();
            server.Ip = parts[0];
            server.Port = int.Parse(parts[1]);
            list.Add(server);
        }
        return list;
    }

    /// <summary>
    /// The off-net prompt; its button signs in again from the login screen.
    /// </summary>
    public void ShowOffNetUI()
    {
        Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
        Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(ConstString.OFFNETTIPS, ConstString.OFFNETTIPSTITLE, ConstString.OFFNETTIPSBUTTON,
            Singleton<GameModule>.Instance.DoWhenOffNet);
    }
}
