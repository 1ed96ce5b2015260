/*
 * Checks the boot flow: the logo's load bar and the Boot clock, and the escape key's quit box both
 * in the hall and during a match. It also runs the game in a separate host process to show that
 * confirming the quit ends it.
 */
using System.Diagnostics;
using System.IO;
using Assets.Script.Common.StateMachine;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class BootTests
{
    private const string Panel = "UIsystem/Camera/Anchor/Panel/";

    [Fact]
    public void StartOpensTheLogoWhoseBarFillsInASecondThenTakesAClick()
    {
        // Start(false) skips waiting for the hints to clear, so the logo is seen from its first
        // frames.
        Boot boot = GameHost.Start(false);

        Assert.Equal(LogoState.StateName, boot.StateMachine.CurrentState().Name);
        Assert.Equal(45, Application.targetFrameRate);
        GameHost.Run(0.5f);
        float half = GameObject.Find(Panel + "LogoUI/LoadProgress").GetComponent<UISlider>().value;
        // Half a second in, the bar is about half full, so it fills over roughly one second.
        Assert.InRange(half, 0.4f, 0.6f);
        Assert.Null(GameObject.Find(Panel + "LogoUI/Label"));

        // By 1.1 s the bar is done: the label shows and EnterBox has a click handler.
        GameHost.Run(0.6f);
        Assert.NotNull(GameObject.Find(Panel + "LogoUI/Label"));
        Assert.NotNull(UIEventListener.Get(GameObject.Find(Panel + "LogoUI/EnterBox")).onClick);
        long clock = Boot.mTime;
        GameHost.Run(2f);
        // Two seconds of frames move Boot.mTime on by 1 to 3, so it counts in seconds.
        Assert.InRange(Boot.mTime - clock, 1, 3);
        // No frame runs in the background; the resume counts the time away.
        clock = Boot.mTime;
        Player.Pause(true);
        System.Threading.Thread.Sleep(2100);
        Player.Pause(false);
        Assert.InRange(Boot.mTime - clock, 2, 3);
    }

    [Fact]
    public void EscapeAsksToQuitAndTheOtherButtonClosesTheBox()
    {
        GameHost.Start();
        Player.KeyDown(KeyCode.Escape);
        GameHost.Run(GameHost.FrameTime);

        Assert.Contains("label=\"THOÁT?\"", GameHost.Screen());
        Assert.True(Player.Click(Panel + "MessageTwochooseUI/CancelBtn"));
        GameHost.Run(GameHost.FrameTime);
        Assert.DoesNotContain("MessageTwochooseUI", GameHost.Screen());
    }

    [Fact]
    public void EscapeDuringAMatchAsksNothing()
    {
        Boot boot = GameHost.Start();
        // A match is entered on a map, as EnterGameResp sets it.
        Singleton<GameModule>.Instance.CurrentMapID = 1;
        boot.StateMachine.ChangeState(GameState.StateName);
        Player.KeyDown(KeyCode.Escape);
        GameHost.Run(GameHost.FrameTime);

        Assert.DoesNotContain("MessageTwochooseUI", GameHost.Screen());
    }

    [Fact]
    public void ConfirmingTheQuitEndsTheHostExample()
    {
        string start = Path.Combine(Path.GetDirectoryName(typeof(BootTests).Assembly.Location), "Start.dll");
        // The host gets a new data folder and reads script lines from standard input: a key, a
        // wait, a click, a longer wait, then show.
        ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + start + "\" \"" + Path.Combine(Path.GetTempPath(), "game-tests", "quit") + "\"");
        info.RedirectStandardInput = true;
        info.RedirectStandardOutput = true;
        Process host = Process.Start(info);
        host.StandardInput.WriteLine("key Escape");
        host.StandardInput.WriteLine("wait 0.5");
        host.StandardInput.WriteLine("click " + Panel + "MessageTwochooseUI/ConfirmBtn");
        host.StandardInput.WriteLine("wait 5");
        host.StandardInput.WriteLine("show");
        host.StandardInput.Flush();

        // The process has up to 20 s to end. The kill then shows as a nonzero exit code.
        Assert.True(host.WaitForExit(20000));
        // The box's confirm kills the process, so the show after it never prints.
        Assert.DoesNotContain("--- screen ---", host.StandardOutput.ReadToEnd());
        Assert.NotEqual(0, host.ExitCode);
    }
}
