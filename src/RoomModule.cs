using System.Collections.Generic;
using Assets.Script.Common;
using fogs.proto.msg;

/// <summary>
/// The room the player is in: its seats, its actions and the way into a match.
/// </summary>
public class RoomModule
{
    public RoomNetwork Roomnetwork;
    public List<RoomPlayer> RoomPlayers = new List<RoomPlayer>();
    /// <summary>
    /// Seconds left before a warned kick, counted by OnTimerMaster1 once a warning arrives.
    /// </summary>
    public int _countdowntime;
    public bool isgetcountdowntime;

    // Initialize runs more than once (Boot.InitModule, a reconnect): the one network object
    // registers the same handlers again, which NetWorkModule keeps once.
    public void Initialize()
    {
        if (Roomnetwork == null)
        {
            Roomnetwork = new RoomNetwork();
        }
        Roomnetwork.Initialize();
    }

    public void RoommateInfoNotify(RoommateInfoNotify data)
    {
    }

    public void ActionNotify(ActionNotify data)
    {
    }

    public void ExtractItemInRoomResponse(ExtractItemInRoomResponse data)
    {
    }

    public void ChangeItemInRoom(ChangeItemInRoom data)
    {
    }

    public void StartGameNotify(StartGameNotify data)
    {
    }

    public void BeenInvited(BeenInvited data)
    {
    }

    public void AnswerInvitationResp(AnswerInvitationResp data)
    {
    }

    public void EnterGame(string mapResourceName)
    {
    }

    public void AddGetActionNotifytime()
    {
        isgetcountdowntime = true;
        Scheduler.Instance.AddTimer(1.0f, true, OnTimerMaster1);
    }

    public void OnTimerMaster1()
    {
        _countdowntime++;
    }
}
