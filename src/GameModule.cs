using System.Collections.Generic;
using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The match the player is in, and the ways out of it.
/// </summary>
public class GameModule
{
    public string CurrentMap = string.Empty;
    public uint CurrentLevel;
    public int CurrentMapID;
    public int CurrentMode;
    public float RollSpeed = 1f;
    public List<GamePlayerInfo> GamePlayersData = new List<GamePlayerInfo>();
    public bool IsReconnect;
    public EnterGameResp ReconnectData;

    public void Initialize()
    {
    }

    /// <summary>
    /// After the connection is lost: every connection closes and the player signs in again from
    /// the login screen.
    /// </summary>
    public void DoWhenOffNet(GameObject go)
    {
        MonoSingleton<Boot>.Instance.OpenOrCloseHeartbeat(false);
        Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
        Singleton<NetWorkModule>.Instance.PlatNetWork.Closed();
        Singleton<NetWorkModule>.Instance.GameNetWork.Closed();
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(LoginState.StateName);
    }

    /// <summary>
    /// After a logout: the same way back, to sign in with another account.
    /// </summary>
    public void LogoutAndLoginAnother(GameObject go)
    {
        DoWhenOffNet(go);
    }
}
