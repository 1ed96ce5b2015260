// Stand-in of the game's servers: the console program. Arguments: login, plat and game ports, the
// heartbeat interval in seconds and the folder the HTTP hosts serve (defaults 9100 9101 9102 5
// files; the client's login server list is src/Resources/Settings/LoginServers.txt, its HTTP
// hosts src/Resources/Settings/Hosts.txt). Each console line asks for something only a server
// starts, or tells the servers a fact.
using System;
using System.Linq;
using System.Threading;

public static class Program
{
    // The lines this file answers; the areas' own are in the stand-in's Usages.
    private static readonly string[] Lines =
    {
        "heartbeat (a heartbeat to each plat connection)",
        "account NAME PASSWORD (a new account)",
        "online ACCOUNT (signed in on another device)",
        "cdkey CODE (a privilege code it knows)",
        "result CODE (the next login or enter reply carries it; 108, already online, the enter reply only)",
        "quit",
    };

    public static void Main(string[] args)
    {
        ServerStandIn servers = new ServerStandIn();
        if (args.Length > 3)
        {
            servers.HeartbeatSeconds = int.Parse(args[3]);
        }
        servers.Start(Arg(args, 0, 9100), Arg(args, 1, 9101), Arg(args, 2, 9102));
        Console.WriteLine("login " + servers.LoginPort + ", plat " + servers.PlatPort + ", game "
            + servers.GamePort + " on 127.0.0.1");
        Console.WriteLine("files " + new HttpStandIn(args.Length > 4 ? args[4] : "files").Start(new Uri(GameSettings.FileHost).Port));
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            switch (words[0])
            {
                case "heartbeat":
                    servers.SendHeartbeats();
                    break;
                case "online":
                    Console.WriteLine(words.Length > 1 && servers.SetOnlineElsewhere(words[1]) ? "ok" : "no such account");
                    break;
                case "account":
                    lock (servers.Sync)
                    {
                        servers.NewAccount(words[1], words.Length > 2 ? words[2] : string.Empty);
                    }
                    break;
                // One word after it: a result code; more: the solo level's end (Commands["result"]).
                case "result" when words.Length == 2:
                    lock (servers.Sync)
                    {
                        int.TryParse(words[1], out servers.NextResult);
                    }
                    break;
                case "cdkey":
                    lock (servers.Sync)
                    {
                        servers.PrivilegeCodes.Add(words.Length > 1 ? words[1] : string.Empty);
                    }
                    break;
                case "quit":
                    servers.Stop();
                    return;
                default:
                    Action<string[]> command;
                    if (servers.Commands.TryGetValue(words[0], out command))
                    {
                        lock (servers.Sync)
                        {
                            command(words);
                        }
                        break;
                    }
                    Console.WriteLine(string.Join(Environment.NewLine, Lines.Concat(servers.Usages.Values.OrderBy(u => u))));
                    break;
            }
        }
        // Without a console the servers run until the process is ended.
        Thread.Sleep(Timeout.Infinite);
    }

    private static int Arg(string[] args, int index, int fallback)
    {
        return args.Length > index ? int.Parse(args[index]) : fallback;
    }
}
