/*
 * Connects lobby room traffic to the room screen, the main player and the hint manager.
 * RegisterMsg binds lobby protocol ids to the handlers here. Each handler deserializes a
 * protobuf-net body and passes it to RoomModule, MainPlayer or HintManager. Several handlers first
 * check the Boot state machine, and they drop or reroute a message when the in-game state is
 * current. The request methods build messages stamped with the main player's account id and send
 * them on the platform connection, except for entering the game server, which uses the game
 * connection. _actionNotify is the one piece of state kept here; it caches room actions that
 * arrive during the game state.
 */
using System.IO;
using fogs.proto.msg;
using ProtoBuf;
using Assets.Script.Common;
using Assets.Script.Common.StateMachine;
using UnityEngine;

public class RoomNetwork
{
    /// <summary>
    /// Holds the last room action received while the game state is current. That covers every
    /// non-kick action and only those kicks aimed at the main player. Initialize resets it to null.
    /// </summary>
    public ActionNotify _actionNotify;
    public void Initialize()
    {
        // Handlers can only be reached after this registration, so Initialize has to run before
        // the lobby sends room traffic.
        RegisterMsg();
        _actionNotify = null;
    }
 
    /// <summary>
    /// *游戏准备界面玩家列表信息
    /// </summary>
    /// <param name="type"></param>
    /// <param name="msg"></param>
    /// <param name="accountid"></param>
    /// <param name="length"></param>
    /// 
    public void OnRoommateInfoNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // Roster updates are ignored while the in-game state is current, and the stream is not
        // even deserialized then.
        if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(GameState.StateName))
        {
            RoommateInfoNotify data = Serializer.Deserialize<RoommateInfoNotify>(msg);

            Singleton<RoomModule>.Instance.RoommateInfoNotify(data);
        }
    }
    /// <summary>
    ///问候 
    /// </summary>
    /// <param name="type"></param>
    /// <param name="Pos"></param>
    public void RoomActionquest(ActionType type, int Pos)
    {
        // Pos is cast to uint for the wire, so callers pass a seat index of zero or more; acc_id
        // identifies the sender.
        RoomAction action = new RoomAction();
        action.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        action.type = type;
        action.pos = (uint)Pos;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<RoomAction>(0, action, (uint)Protocol.LOBBY_ACTION_REQUEST, action.acc_id);
    }
    /// <summary>
    /// 房间操作通知
    /// </summary>
    /// <param name="type"></param>
    /// <param name="msg"></param>
    /// <param name="accountid"></param>
    /// <param name="length"></param>
    public void OnActionNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {

        // Unlike the roster handler, this one always deserializes, so results and errors are
        // handled in every state.
        ActionNotify data = Serializer.Deserialize<ActionNotify>(msg);
        // Any nonzero result ends the handler. Only 807, 803 and 804 show a hint, and any other
        // failure code returns silently with no state change.
        if (data.result!=0)
        {
            if (data.result == 807)
            {
                MonoSingleton<HintManager>.Instance.AddHintStr("Thiếu TL");
            }
            else if (data.result == 803)
            {
                MonoSingleton<HintManager>.Instance.AddHintStr("Thiếu Vàng");
            }
            else if (data.result == 804)
            {
                MonoSingleton<HintManager>.Instance.AddHintStr("Thiếu Ngọc");
            }
            return;
        }
        
        // The dispatch has three cases by state. Outside both game and hall, the action goes to
        // RoomModule. In the game state, it is cached and the kick countdown is updated. In the
        // hall state, nothing further happens.
        if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(GameState.StateName)
            && MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(HallState.StateName))
        {
            Singleton<RoomModule>.Instance.ActionNotify(data);
        }
        else if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() == MonoSingleton<Boot>.Instance.GetFSM().FindState(GameState.StateName))
        {
            // A kick is cached only when its acc_id equals the main player's, so a kick of another
            // player leaves _actionNotify as it was. The will_kick step below still runs in that
            // case.
            if (data.type != ActionType.AT_KICK)
            {
                _actionNotify = data;
            }
            else if (data.type == ActionType.AT_KICK && data.acc_id == Singleton<MainPlayer>.Instance.AccountID)
            {
                _actionNotify = data;
            }
            // With will_kick equal to 1, AddGetActionNotifytime is called only while
            // isgetcountdowntime is false, so repeated notices do not call it again.
            if (data.will_kick == 1)
            {
                if (!Singleton<RoomModule>.Instance.isgetcountdowntime)
                {
                    Singleton<RoomModule>.Instance.AddGetActionNotifytime(); 
                }
                
            }
            else
            {
                // Any will_kick value other than 1 removes the OnTimerMaster timer, zeroes the
                // countdown and clears the flag, so a later will_kick of 1 can start it afresh.
                Scheduler.Instance.RemoveTimer(Singleton<RoomModule>.Instance.OnTimerMaster);              
                Singleton<RoomModule>.Instance._countdowntime = 0;
                Singleton<RoomModule>.Instance.isgetcountdowntime =false; 
            }


        
        }

    }
    /// <summary>
    /// 房间抽卡请求
    /// </summary>
    public void CardInRoomquest()
    {
        // The request sets only extracttype, to the fixed value 5; the account id travels only as
        // the send argument.
        CommonFunction.DebugLog("发送房间抽卡请求", LogType.Log);
        ExtractItemRequest request = new ExtractItemRequest();
        request.extracttype = 5;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<ExtractItemRequest>(0, request, (uint)Protocol.LOBBY_EXTRACTITEM_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// 房间抽卡响应
    /// </summary>
    /// <param name="type"></param>
    /// <param name="msg"></param>
    /// <param name="accountid"></param>
    /// <param name="length"></param>
    public void OnExtractItemInRoomResponse(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // As with the roster, draw results are dropped undeserialized during the game state.
        if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(GameState.StateName))
        {
            ExtractItemInRoomResponse data = Serializer.Deserialize<ExtractItemInRoomResponse>(msg);
            Singleton<RoomModule>.Instance.ExtractItemInRoomResponse(data);
        }

    }

    /// <summary>
    /// 换道具响应 
    /// </summary>
    /// <param name="type"></param>
    /// <param name="msg"></param>
    /// <param name="accountid"></param>
    /// <param name="length"></param>
    public void OnChangeItemInRoom(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // Item-change results follow the same in-game suppression as the other room screen
        // updates.
        if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(GameState.StateName))
        {
            ChangeItemInRoom data = Serializer.Deserialize<ChangeItemInRoom>(msg);

            Singleton<RoomModule>.Instance.ChangeItemInRoom(data);
        }

    }
    /// <summary>
    /// 开始游戏通知
    /// </summary>
    /// <param name="type"></param>
    /// <param name="msg"></param>
    /// <param name="accountid"></param>
    /// <param name="length"></param>
    public void OnStartGameNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // Start-game notices are forwarded in every state, with no state check.
        CommonFunction.DebugLog("Connect To Game Server", LogType.Log);
        StartGameNotify data = Serializer.Deserialize<StartGameNotify>(msg);
        Singleton<RoomModule>.Instance.StartGameNotify(data);
    }

    /// <summary>
    /// 进入游戏
    /// </summary>
    public void SendEnterGameServer()
    {
        EnterServer data = new EnterServer();
        data.acc_id = Singleton<MainPlayer>.Instance.AccountID;   //判断用问自己信息    
        data.login_index = Singleton<MainPlayer>.Instance.LoginIndex;
        // This is the only send here on GameNetWork rather than PlatNetWork; the login index goes
        // with the account id so the game server can match this session.
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg<EnterServer>(0, data,(uint) Protocol.GAME_ENTER_SERVER, Singleton<MainPlayer>.Instance.AccountID);
        CommonFunction.DebugLog("Enter GameServer", LogType.Log);
    }

    public void InviteFriendsQuest(uint accid)
    {
        InviteFriends data = new InviteFriends();

        // friend_id is the invitee and acc_id the inviter, which is the main player.
        data.friend_id = accid;
        data.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        
        CommonFunction.DebugLog("邀请玩家游戏id" +accid, LogType.Log);
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<InviteFriends>(0, data, (uint)Protocol.LOBBY_INVITE_FRIEND_REQUEST, data.acc_id);      
    }
    public void OnBeenInvited(uint type, MemoryStream msg, uint accountid, uint length)
    {
        BeenInvited data = Serializer.Deserialize<BeenInvited>(msg);

        // Invitations are forwarded with no state check, so one can arrive during a game.
        Singleton<RoomModule>.Instance.BeenInvited(data);
    }
    public void AnswerInvitationQuset(int InviteResult,uint accId,uint difficulty ,uint roomId)
    {
        AnswerInvitation data = new AnswerInvitation();
        data.result = (uint)InviteResult;
        // acc_id here comes from the caller's accId argument, not from the main player; the main
        // player's id goes only as the send argument. InviteResult is cast from int to uint.
        data.acc_id = accId;
        data.game_difficulty = difficulty;
        data.room_id = roomId;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<AnswerInvitation>(0, data, (uint)Protocol.LOBBY_ANSWER_INVITATION, Singleton<MainPlayer>.Instance.AccountID);
    }
    public void OnAnswerInvitationResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        AnswerInvitationResp data = Serializer.Deserialize<AnswerInvitationResp>(msg);

        Singleton<RoomModule>.Instance.AnswerInvitationResp(data);
    }
    public void OnStandAloneGameResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        EnterStandAloneGameResp data = Serializer.Deserialize<EnterStandAloneGameResp>(msg);
        // The only effect is a hint built from the result code; no room state changes.
        MonoSingleton<HintManager>.Instance.ErrorCodeHint(data.result); 
      
    }
 
    public void OnSyncClearanceIDs(uint type, MemoryStream msg, uint accountid, uint length)
    {
        SyncClearanceInfo data=Serializer.Deserialize<SyncClearanceInfo>(msg);
        // Clear followed by AddRange replaces the whole list, so each notice is a full snapshot.
        // An empty clearance_list leaves the player with no clearance ids.
        Singleton<MainPlayer>.Instance.mClearanceList.Clear();
        Singleton<MainPlayer>.Instance.mClearanceList.AddRange(data.clearance_list);
    }
 

    public void RegisterMsg()
    {
        // Every handler takes (type, stream, accountid, length); only the stream is read by the
        // handlers in this class.
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.LOBBY_ROOM_INFO_NOTIFY,OnRoommateInfoNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.LOBBY_ACTION_NOTIFY, OnActionNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.LOBBY_STARTGAME_NOTIFY, OnStartGameNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.LOBBY_EXTRACTITEM_RESPONSE, OnExtractItemInRoomResponse);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.LOBBY_EXCHANGEITEM_RESPONSE, OnChangeItemInRoom);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.LOBBY_BEEN_INVITED, OnBeenInvited);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.LOBBY_BEEN_INVITED, OnBeenInvited);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.LOBBY_ANSWER_INVITATIONRESP, OnAnswerInvitationResp);
        Singleton<NetWorkModule>.Instance.Register((uint) Protocol.LOBBY_SINGLE_GAMERESP, OnStandAloneGameResp);
        Singleton<NetWorkModule>.Instance.Register((uint) Protocol.LOBBY_SYNC_CLEARANCE_IDS_NOTIFY, OnSyncClearanceIDs);
    }
}
