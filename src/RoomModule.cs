using System.Collections.Generic;
using Assets.Script.Common;
using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The room the player is in: its seats, its actions and the way into a match.
/// </summary>
public class RoomModule : Singleton<RoomModule>
{
    public RoomNetwork Roomnetwork;
    public List<RoomPlayer> RoomPlayers = new List<RoomPlayer>();
    /// <summary>
    /// Seconds since a kick warning arrived in the match, counted by OnTimerMaster.
    /// </summary>
    public int _countdowntime;
    public bool isgetcountdowntime;
    /// <summary>
    /// The invitation the two-choice box answers.
    /// </summary>
    public BeenInvited Invitation;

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

    public RoomPlayer FindRoomPlayer(uint accid)
    {
        foreach (RoomPlayer player in RoomPlayers)
        {
            if (player.AccountID == (int)accid)
            {
                return player;
            }
        }
        return null;
    }

    public RoomPlayer FindRoomPlayerAt(int position)
    {
        foreach (RoomPlayer player in RoomPlayers)
        {
            if (player.RoomPosition == position)
            {
                return player;
            }
        }
        return null;
    }

    /// <summary>
    /// The seats as the server has them now; the first one takes the player into the room.
    /// </summary>
    public void RoommateInfoNotify(RoommateInfoNotify data)
    {
        RoomPlayers.Clear();
        foreach (RoommateInfo mate in data.roommates)
        {
            RoomPlayer player = new RoomPlayer();
            player.AccountID = (int)mate.acc_id;
            player.CharName = mate.charname;
            player.RoomPosition = (int)mate.pos;
            player.IsRoomMaster = mate.is_master == 1;
            player.PropInRoom = mate.item;
            RoomPlayers.Add(player);
        }
        if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(RoomState.StateName))
        {
            MonoSingleton<Boot>.Instance.StateMachine.ChangeState(RoomState.StateName);
        }
        else
        {
            Singleton<UISystem>.Instance.RoomUI.RefreshSeats();
        }
    }

    /// <summary>
    /// A kick names the player kicked, who leaves for the choice of game type; the seats that
    /// follow show the others. A greeting names the player greeting.
    /// </summary>
    public void ActionNotify(ActionNotify data)
    {
        if (data.type == ActionType.AT_KICK)
        {
            if (data.acc_id == Singleton<MainPlayer>.Instance.AccountID)
            {
                RoomPlayers.Clear();
                MonoSingleton<HintManager>.Instance.AddHintStr("Bạn bị mời ra khỏi phòng");
                MonoSingleton<Boot>.Instance.StateMachine.ChangeState(ChooseGameTypeState.StateName);
            }
            return;
        }
        RoomPlayer player = FindRoomPlayer(data.acc_id);
        if (player != null)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(player.CharName + ": Xin chào!");
        }
    }

    public void ExtractItemInRoomResponse(ExtractItemInRoomResponse data)
    {
        if (data.result != 0)
        {
            MonoSingleton<HintManager>.Instance.ErrorCodeHint(data.result);
            return;
        }
        ItemInRoom item = new ItemInRoom();
        item.uuid = data.uuid;
        item.item_id = data.item_id;
        SetPropInRoom(Singleton<MainPlayer>.Instance.AccountID, item);
    }

    /// <summary>
    /// A roommate's card, the player's own included, drawn anew.
    /// </summary>
    public void ChangeItemInRoom(ChangeItemInRoom data)
    {
        SetPropInRoom(data.acc_id, data.item);
    }

    private void SetPropInRoom(uint accid, ItemInRoom item)
    {
        RoomPlayer player = FindRoomPlayer(accid);
        if (player == null)
        {
            return;
        }
        player.PropInRoom = item;
        if (Singleton<UISystem>.Instance.UIIsOpen("RoomUI"))
        {
            Singleton<UISystem>.Instance.RoomUI.RefreshSeats();
        }
    }

    /// <summary>
    /// The match is ready on the game server, at the login server's address and the port given.
    /// </summary>
    public void StartGameNotify(StartGameNotify data)
    {
        LogInServerData info = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
        Singleton<LoadingModule>.Instance.Loadingnetwork.EnterAgain(info.Ip, (int)data.game_port);
        Roomnetwork.SendEnterGameServer();
    }

    public void BeenInvited(BeenInvited data)
    {
        Singleton<UISystem>.Instance.ShowGameUI("MessageTwochooseUI");
        Invitation = data;
        Singleton<UISystem>.Instance.MessageTwoChooseBoxUI.SetInfo(data.charname + " mời bạn vào phòng?", AcceptInvitation, RefuseInvitation);
    }

    public void AcceptInvitation(GameObject go)
    {
        Roomnetwork.AnswerInvitationQuset(1, Invitation.acc_id, Invitation.game_difficulty, Invitation.room_id);
    }

    public void RefuseInvitation(GameObject go)
    {
        Roomnetwork.AnswerInvitationQuset(0, Invitation.acc_id, Invitation.game_difficulty, Invitation.room_id);
    }

    /// <summary>
    /// An accepted invitation is followed by the room's seats; only a refusal shows here.
    /// </summary>
    public void AnswerInvitationResp(AnswerInvitationResp data)
    {
        if (data.result != 0)
        {
            MonoSingleton<HintManager>.Instance.ErrorCodeHint(data.result);
        }
    }

    public void EnterGame(string mapResourceName)
    {
        MonoSingleton<SceneManager>.Instance.ChangeScene(mapResourceName, null);
        // LoadingModule fills the players and the reconnect data after this call: the match state
        // opens once that reply is handled, as it would after the scene's load.
        Scheduler.Instance.AddTimer(0f, false, OpenGameState);
    }

    public void OpenGameState()
    {
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(GameState.StateName);
    }

    public void AddGetActionNotifytime()
    {
        isgetcountdowntime = true;
        Scheduler.Instance.AddTimer(1.0f, true, OnTimerMaster);
    }

    public void OnTimerMaster()
    {
        _countdowntime++;
    }
}
