/*
 * Connects the loading flow to the network layer. Each On* handler is registered in RegisterMsg
 * under a server command ID. It decodes its MemoryStream with protobuf-net and mostly hands the
 * result to LoadingModule. The send methods build a request and send it over the platform
 * connection with a client command ID and the account ID. EnterAgain is the exception: it opens
 * the game-server connection instead of sending. _currentaccid is set only in EnterServerQuest, so
 * the character-name and character-change requests need to follow a handshake.
 */
using System.Collections.Generic;
using System.IO;
using fogs.proto.config;
using fogs.proto.msg;
using ProtoBuf;
using UnityEngine;

public class LoadingNetwork
{
    /// <summary>
    /// Account ID from the last EnterServerQuest, used as the sender ID for character creation and
    /// name requests.
    /// </summary>
    public uint _currentaccid;

    /// <summary>
    /// Registered for SCCMD_S_ENTER_SERVER_RESP. It stores login_index on MainPlayer before
    /// LoadingModule handles the reply.
    /// </summary>
    public void OnLoginHandshakeResonpse(uint type, MemoryStream msg, uint accountid, uint length)
    {
        QuestCDKeyResp reply = Serializer.Deserialize<QuestCDKeyResp>(msg);
        Singleton<MainPlayer>.Instance.LoginIndex = reply.login_index;
        Singleton<LoadingModule>.Instance.LoginHandshakeResonpse(reply);
    }

    /// <summary>
    /// Defaults send a normal entry. EnterGameRsp's retry passes direct_in 1. MainPlayer.AccountID
    /// and _currentaccid are set here, so later requests carry this account.
    /// </summary>
    public void EnterServerQuest(QuestCDKeyResp handshake, uint directin = 0, uint forcein = 0)
    {
        Debug.Log("EnterServerQuest ......... ");
        EnterServer send = new EnterServer();
        send.acc_id = handshake.acc_id;
        send.session_id = handshake.session_id;
        send.login_index = handshake.login_index;
        send.direct_in = directin;
        send.force_in = forcein;
        Singleton<MainPlayer>.Instance.AccountID = handshake.acc_id;
        _currentaccid = handshake.acc_id;

        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, send, (uint) CSCMD.CSCMD_C_ENTER_SERVER_REQ, send.acc_id);
    }

    public void OnEnterPlatResonpse(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Debug.Log("OnEnterPlatResonpse ......... ");
        EnterPlatResp reply = Serializer.Deserialize<EnterPlatResp>(msg);
        Singleton<LoadingModule>.Instance.EnterPlatResonpse(reply);
    }

    public void CnacelLogin()
    {
        CancelLogin send = new CancelLogin();
        send.acc_id = Singleton<MainPlayer>.Instance.AccountID;

        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, send, (uint) CSCMD.CSCMD_C_CANCEL_LOGIN_REQ, send.acc_id);
    }

    /// <summary>
    /// Avatar IDs are copied into the message in list order; a null list throws before anything is
    /// sent.
    /// </summary>
    public void ModifyCharInfoQuest(string name, uint gender, List<uint> myavatar)
    {
        ModifyCharInfo send = new ModifyCharInfo();
        send.name = name;
        send.gender = gender;
        for (int i = 0; i < myavatar.Count; i++)
        {
            send.avatar_id.Add(myavatar[i]);
        }
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, send, (uint) CSCMD.CSCMD_C_MODIFY_CAHR_INFO_REQ, _currentaccid);
    }

    /// <summary>
    /// Name-taken and name-too-long results are handled here with UI feedback and never reach
    /// LoadingModule. Every other result, failures included, goes on to
    /// LoadingModule.ModifyCharInfoResp, which shows errors through CheckErrortype.
    /// </summary>
    public void OnModifyCharInfoResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        ModifyCharInfoResp reply = Serializer.Deserialize<ModifyCharInfoResp>(msg);
        if (reply.result == (uint) ERROR_CODE.ACCOUNT_NAME_EXIST)
        {
            Singleton<UISystem>.Instance.LoginUI.InCorrectName();
        }
        else if (reply.result == (uint) ERROR_CODE.LONG_NAME)
        {
            // The hint tells the player the name limit of 11 characters.
            MonoSingleton<HintManager>.Instance.AddHintStr("Hãy đặt tên tối đa dài 11 ký tự");
        }
        else
        {
            Singleton<LoadingModule>.Instance.ModifyCharInfoResp(reply);
        }
    }

    /// <summary>
    /// Sends an empty request; the server's name comes back through OnCharNameResp.
    /// </summary>
    public void CharnameQuest()
    {
        CharNameReq send = new CharNameReq();
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0u, send, (uint) CSCMD.CSCMD_C_CHAR_NAME_REQ, _currentaccid);
    }

    public void OnCharNameResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        CharNameResp reply = Serializer.Deserialize<CharNameResp>(msg);
        Singleton<LoadingModule>.Instance.CharNameResp(reply);
    }

    /// <summary>
    /// Uses the game connection, not the platform one; LoadingModule calls this when the player is
    /// still in a match.
    /// </summary>
    public void EnterAgain(string ip, int port)
    {
        Singleton<NetWorkModule>.Instance.GameNetWork.ConnectToServer(ip, port);
    }

    public void OnEnterGameResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        EnterGameResp reply = Serializer.Deserialize<EnterGameResp>(msg);
        Singleton<LoadingModule>.Instance.EnterGameRsp(reply);
    }

    /// <summary>
    /// Sends the heartbeat to the platform, then tells Boot that one was sent.
    /// </summary>
    public void SendHartbeatMsg(Heartbeat data)
    {
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint) CSCMD.CSCMD_C_ALIVE, Singleton<MainPlayer>.Instance.AccountID);
        MonoSingleton<Boot>.Instance.SendHeartBeatMsg();
    }

    /// <summary>
    /// Takes the server time plus one into Boot.mTime; a server_time of 1000 stores 1001. The same
    /// message is then sent back through SendHartbeatMsg, and Boot is told one was received.
    /// </summary>
    public void OnHeartMsg(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Heartbeat reply = Serializer.Deserialize<Heartbeat>(msg);
        Boot.mTime = reply.server_time + 1;
        SendHartbeatMsg(reply);
        MonoSingleton<Boot>.Instance.ReceiveHeartBeatMsg();
    }

    /// <summary>
    /// Passed as the callback to LocationManager.GetLocationPoint, so it runs with whatever
    /// location that manager produces.
    /// </summary>
    public void SendMyLocation(MyLocation data)
    {
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint) CSCMD.CSCMD_C_MY_LOCATION_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendLogoutRequest()
    {
        Logout data = new Logout();
        data.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint) CSCMD.CSCMD_C_LOGOUT_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void OnLogoutResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        LogoutResp reply = Serializer.Deserialize<LogoutResp>(msg);
        Singleton<LoadingModule>.Instance.LogoutResp(reply);
    }

    public void OnCreateGameResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
    }

    public void SendExchangeCDKey(string cdkey)
    {
        PrivilegeCodeRequest send = new PrivilegeCodeRequest();
        send.accid = Singleton<MainPlayer>.Instance.AccountID;
        send.code = cdkey;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, send, (uint) CSCMD.CSCMD_C_PRIVILEGE_CODE_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// The result of SendExchangeCDKey goes straight to the system settings UI, bypassing
    /// LoadingModule.
    /// </summary>
    public void OnPrivilegeCodeResponse(uint type, MemoryStream msg, uint accountid, uint length)
    {
        PrivilegeCodeResponse reply = Serializer.Deserialize<PrivilegeCodeResponse>(msg);
        Singleton<UISystem>.Instance.SystemSettingsUI.ExchangeCDKeyResult(reply);
    }

    /// <summary>
    /// code is sent as is_adult without any check here.
    /// </summary>
    public void SendAntiAddiction(uint code)
    {
        SetPlayerIsAdult data = new SetPlayerIsAdult();
        data.is_adult = code;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint) CSCMD.CSCMD_C_SET_PLAYER_IS_ADULT_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// Registers nine reply handlers with NetWorkModule. LoadingModule.Initialize calls this on
    /// each newly created instance.
    /// </summary>
    public void RegisterMsg()
    {
        Singleton<NetWorkModule>.Instance.Register((uint) SCCMD.SCCMD_S_ENTER_SERVER_RESP, OnLoginHandshakeResonpse);
        Singleton<NetWorkModule>.Instance.Register((uint) SCCMD.SCCMD_S_ENTER_PLAT_RESP, OnEnterPlatResonpse);
        Singleton<NetWorkModule>.Instance.Register((uint) SCCMD.SCCMD_S_ENTER_GAME_RESP, OnEnterGameResp);
        Singleton<NetWorkModule>.Instance.Register((uint) SCCMD.SCCMD_S_ALIVE, OnHeartMsg);
        Singleton<NetWorkModule>.Instance.Register((uint) SCCMD.SCCMD_S_LOGOUT_RESP, OnLogoutResp);
        Singleton<NetWorkModule>.Instance.Register((uint) SCCMD.SCCMD_S_MODIFY_CAHR_INFO_RESP, OnModifyCharInfoResp);
        Singleton<NetWorkModule>.Instance.Register((uint) SCCMD.SCCMD_S_CHAR_NAME_RESP, OnCharNameResp);
        Singleton<NetWorkModule>.Instance.Register((uint) SCCMD.SCCMD_S_PRIVILEGE_CODE_RESP, OnPrivilegeCodeResponse);
        Singleton<NetWorkModule>.Instance.Register((uint) SCCMD.SCCMD_S_CREATE_GAME_RESP, OnCreateGameResp);
    }
}
