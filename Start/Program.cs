// Host example: what the Unity player does. It creates Boot, runs frames at the target frame rate,
// and between frames plays the commands read from standard input, one a line.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.StandIn;

public static class Program
{
    /// <summary>
    /// Monotonic clock for the host loop; now, last and resumeAt are all seconds on it.
    /// </summary>
    private static readonly Stopwatch clock = Stopwatch.StartNew();
    /// <summary>
    /// Commands wait until the clock reaches this; it starts at zero, so they play at once until a
    /// wait moves it.
    /// </summary>
    private static double resumeAt;
    /// <summary>
    /// While set, Main skips frames but still plays commands, so a resume can arrive.
    /// </summary>
    private static bool paused;

    public static int Main(string[] args)
    {
        // The first argument wins, else GAME_DATA, else run/data under the working directory.
        string data = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_DATA") ?? Path.Combine("run", "data");
        Player.SetPersistentDataPath(data);
        new GameObject("Boot").AddComponent<Boot>();

        // Reading stdin on a background thread keeps the frame loop from blocking on input; the
        // thread marks the queue complete at end of input and does not keep the process alive once
        // Main returns.
        BlockingCollection<string> commands = new BlockingCollection<string>();
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                commands.Add(line);
            }
            commands.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();

        double last = clock.Elapsed.TotalSeconds;
        while (true)
        {
            double now = clock.Elapsed.TotalSeconds;
            // A paused app runs no frames; like the engine, one frame never covers more than a third of a second.
            if (!paused)
            {
                Player.Frame((float)Math.Min(now - last, 1.0 / 3.0));
            }
            // Updated even while paused, so the first frame after a resume gets only the time
            // since the last loop, not the whole pause.
            last = now;
            if (Player.QuitRequested)
            {
                return Quit();
            }
            // A wait played here pushes resumeAt past now and ends this loop; after "wait 2", the
            // next command plays on the first loop at least two seconds later.
            while (now >= resumeAt && commands.TryTake(out string line))
            {
                Console.WriteLine("> " + line);
                if (!Execute(line.Trim()))
                {
                    return Quit();
                }
            }
            // IsCompleted needs both end of input and an empty queue, so the host quits only once
            // every command has played and the last wait has run out.
            if (commands.IsCompleted && now >= resumeAt)
            {
                return Quit();
            }
            // At the default of 30, the next frame is due 1/30 s after last; if the frame and its
            // commands took longer, there is no sleep.
            int rate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;
            double sleep = last + 1.0 / rate - clock.Elapsed.TotalSeconds;
            if (sleep > 0)
            {
                Thread.Sleep(TimeSpan.FromSeconds(sleep));
            }
        }
    }

    private static int Quit()
    {
        Player.Quit();
        return 0;
    }

    // False for quit.
    private static bool Execute(string line)
    {
        // At most three parts, so the third keeps the rest of the line with its spaces: "type name
        // hello world" gives the text "hello world".
        string[] parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        string verb = parts.Length > 0 ? parts[0] : string.Empty;
        string arg = parts.Length > 1 ? parts[1] : null;
        switch (verb)
        {
            // A guard that fails falls through to default, so "click" without a place prints "?
            // click".
            case "click" when arg != null:
                if (!Player.Click(arg))
                {
                    Console.Error.WriteLine("! nothing to click at " + arg);
                }
                return true;
            case "type" when arg != null:
                if (!Player.Type(arg, parts.Length > 2 ? parts[2] : string.Empty))
                {
                    Console.Error.WriteLine("! no input at " + arg);
                }
                return true;
            case "key" when arg != null && Enum.TryParse(arg, true, out KeyCode key):
                Player.KeyDown(key);
                return true;
            case "pause":
                paused = true;
                Player.Pause(true);
                return true;
            case "resume":
                paused = false;
                Player.Pause(false);
                return true;
            // Invariant culture, so "0.5" reads the same in every locale.
            case "wait" when arg != null && double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds):
                resumeAt = clock.Elapsed.TotalSeconds + seconds;
                return true;
            case "show":
                Console.WriteLine("--- screen ---");
                foreach (string shown in Player.Show())
                {
                    Console.WriteLine(shown);
                }
                Console.WriteLine("--- end ---");
                return true;
            case "location" when arg == "off":
                Player.DisableLocation();
                return true;
            case "location" when parts.Length > 2 && float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float latitude)
                && float.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float longitude):
                Player.SetLocation(latitude, longitude);
                return true;
            case "photo" when arg != null:
                // The path is what follows "photo" in the trimmed line, so it may hold spaces that
                // the split would have broken up.
                Sdk.PickedPhoto = File.ReadAllBytes(line.Trim().Substring("photo".Length).Trim());
                return true;
            case "quit":
                return false;
            case "":
                return true;
            default:
                Console.Error.WriteLine("? " + line);
                return true;
        }
    }
}
