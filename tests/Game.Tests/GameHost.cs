using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game the way the host example does, afresh for each test: the engine stand-in is
/// reset and so are the game's singletons, then Boot is created and frames run.
/// </summary>
public static class GameHost
{
    public const float FrameTime = 1f / 45f;
    public const string Panel = "UIsystem/Camera/Anchor/Panel/";

    /// <summary>
    /// The servers' stand-in of the last StartWithServers, on free ports of this machine.
    /// </summary>
    public static ServerStandIn Servers;

    /// <summary>
    /// The HTTP side of the servers' stand-in, on a free port; each game started points at it.
    /// </summary>
    public static HttpStandIn Http;

    /// <summary>
    /// The folder the next game's HTTP hosts serve: a test may put files there before it starts
    /// the game, and each start takes a new empty one for the game after.
    /// </summary>
    public static string HttpFolder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));

    /// <summary>
    /// A fresh game whose login server list points at a fresh servers' stand-in.
    /// </summary>
    public static Boot StartWithServers()
    {
        if (Servers != null)
        {
            Servers.Stop();
        }
        Servers = new ServerStandIn();
        Servers.HeartbeatSeconds = 3600;
        Servers.Start(0, 0, 0);
        NetWorkModule.mLoginServerData = new System.Collections.Generic.List<LogInServerData> { new LogInServerData { Ip = "127.0.0.1", Port = Servers.LoginPort } };
        return Start();
    }

    /// <summary>
    /// Signs a new player in through the SDK from the logo, creates the character with the name
    /// the server makes, and waits for the hall.
    /// </summary>
    public static Boot SignInToHall()
    {
        Boot boot = StartWithServers();
        Run(1.1f);
        Player.Click(Panel + "LogoUI/EnterBox");
        Assert.True(RunUntil(() => GameObject.Find(Panel + "LoginUI/ChooseModelUI") != null));
        Player.Click(Panel + "LoginUI/ChooseModelUI/EnterGame");
        Assert.True(RunUntil(() => boot.StateMachine.CurrentState().Name == "HallState"));
        return boot;
    }

    /// <summary>
    /// With settle, frames run on until the start's hints are gone, so a test sees its own. It
    /// starts on a new phone unless given one's data folder.
    /// </summary>
    public static Boot Start(bool settle = true, string phone = null)
    {
        if (Singleton<NetWorkModule>.Instance != null)
        {
            Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
            Singleton<NetWorkModule>.Instance.PlatNetWork.Closed();
            Singleton<NetWorkModule>.Instance.GameNetWork.Closed();
        }
        Player.Reset();
        ResetSingletons();
        string data = phone ?? Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Player.SetPersistentDataPath(data);
        if (Http == null)
        {
            Http = new HttpStandIn(HttpFolder);
            Http.Start(0);
        }
        Http.Serve(HttpFolder);
        HttpFolder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        GameSettings.FileHost = Http.Url;
        GameSettings.GeocodeUrl = Http.Url + HttpStandIn.GeocodePath;
        Boot boot = new GameObject("Boot").AddComponent<Boot>();
        Run(FrameTime);
        // The asset update runs before the logo.
        Assert.True(RunUntil(() => boot.StateMachine.CurrentState().Name == "LogoState"));
        if (settle)
        {
            Assert.True(RunUntil(() => GameObject.Find(Panel + "HintUI") == null));
        }
        return boot;
    }

    public static void Run(float seconds)
    {
        for (float t = 0; t < seconds; t += FrameTime)
        {
            Player.Frame(FrameTime);
        }
    }

    /// <summary>
    /// Runs frames until the condition holds, letting the network's threads deliver between them.
    /// </summary>
    public static bool RunUntil(Func<bool> condition, float seconds = 5f)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.Now > end)
            {
                return false;
            }
            Player.Frame(FrameTime);
            System.Threading.Thread.Sleep(2);
        }
        return true;
    }

    public static string Screen()
    {
        return string.Join("\n", Player.Show());
    }

    private static void ResetSingletons()
    {
        Assembly game = typeof(Boot).Assembly;
        foreach (Type type in game.GetTypes().Where(t => t.IsClass && !t.IsGenericTypeDefinition && !t.IsAbstract))
        {
            Type holder = null;
            if (typeof(MonoBehaviour).IsAssignableFrom(type))
            {
                holder = typeof(MonoSingleton<>).MakeGenericType(type);
            }
            else if (type.GetConstructor(Type.EmptyTypes) != null)
            {
                holder = typeof(Singleton<>).MakeGenericType(type);
            }
            if (holder != null)
            {
                holder.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            FieldInfo own = type.GetField("m_Instance", BindingFlags.NonPublic | BindingFlags.Static);
            if (own != null)
            {
                own.SetValue(null, null);
            }
        }
        typeof(Assets.Script.Common.Scheduler).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }
}
