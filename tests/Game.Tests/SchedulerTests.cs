/*
 * Tests the Scheduler's repeating and one-shot timers under simulated frames, and the order of
 * Exit and Enter when the StateMachine changes state. Each test builds its own scheduler or
 * machine.
 */
using Assets.Script.Common;
using Assets.Script.Common.StateMachine;
using UnityEngine.StandIn;
using Xunit;

public class SchedulerTests
{
    [Fact]
    public void RepeatingTimerFiresEachIntervalAndOneShotOnce()
    {
        Player.Reset();
        Scheduler scheduler = new Scheduler();
        int repeats = 0, once = 0;
        // The delegate is kept in a variable because RemoveTimer is handed this same instance.
        Scheduler.OnScheduler repeat = () => repeats++;
        scheduler.AddTimer(1f, true, repeat);
        scheduler.AddTimer(0.5f, false, () => once++);
        // 35 frames of 0.1 s make 3.5 s. The 1 s repeating timer fires at 1, 2 and 3 s, and the
        // 0.5 s one-shot fires once.
        for (int i = 0; i < 35; i++)
        {
            Player.Frame(0.1f);
            scheduler.Update();
        }
        Assert.Equal(3, repeats);
        Assert.Equal(1, once);

        scheduler.RemoveTimer(repeat);
        Player.Frame(1f);
        scheduler.Update();
        Assert.Equal(3, repeats);
    }

    private class Counting : State
    {
        /// <summary>
        /// Static so the test can read it, since AddState creates the state instance itself.
        /// </summary>
        public static string Log = string.Empty;

        public override void Enter()
        {
            Log += "enter;";
        }

        public override void Exit()
        {
            Log += "exit;";
        }
    }

    private class Next : State
    {
    }

    [Fact]
    public void ChangeStateLeavesTheCurrentStateBeforeEnteringTheNext()
    {
        StateMachine machine = new StateMachine();
        machine.AddState<Counting>();
        machine.AddState<Next>();
        machine.ChangeState("Counting");
        machine.ChangeState("Next");

        Assert.Equal("enter;exit;", Counting.Log);
        Assert.Same(machine.FindState("Next"), machine.CurrentState());
        // An unknown name leaves the current state as it was.
        machine.ChangeState("Missing");
        Assert.Same(machine.FindState("Next"), machine.CurrentState());
    }
}
