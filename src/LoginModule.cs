using System.Collections.Generic;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// Signing in (account, quick or SDK) on the login server, and creating the character: its
/// gender, head and clothes on the model, and its name.
/// </summary>
public class LoginModule : Singleton<LoginModule>
{
    public enum ChooseGener
    {
        boy = 1,
        girl = 0
    }

    public const uint SDKType = 1;

    public int NameMaxLength = 11;
    public ChooseGener MyGener = ChooseGener.boy;
    public bool IsFirstChooseGender = true;
    /// <summary>
    /// The avatars on offer for each gender: four heads, then four clothes.
    /// </summary>
    public List<int> BoyAvatarId = new List<int>();
    public List<int> GirlAvatarId = new List<int>();
    public int ChooseAvatarHead;
    public int ChooseAvatarClothing;

    /// <summary>
    /// tourist 1 signs in with the device id; doRegister 1 makes the account first.
    /// </summary>
    public void Login(int tourist, int doRegister, string account, string password)
    {
        QuestCDKey send = new QuestCDKey();
        send.cdkey = account;
        send.password = password;
        send.tourist = (uint)tourist;
        send.do_register = (uint)doRegister;
        send.sdk_type = SDKType;
        ConnectLoginServer();
        Singleton<NetWorkModule>.Instance.LoginNetWork.SendMsg(0, send, (uint)CSCMD.CSCMD_C_QUEST_CDKEY_REQ, 0);
        MonoSingleton<HintManager>.Instance.OpenLoad();
    }

    /// <summary>
    /// Signs in with the code the SDK's login gave.
    /// </summary>
    public void SendAuthorize(string code)
    {
        AuthorizeRequest send = new AuthorizeRequest();
        send.code = code;
        send.sdk_type = SDKType;
        ConnectLoginServer();
        Singleton<NetWorkModule>.Instance.LoginNetWork.SendMsg(0, send, (uint)CSCMD.CSCMD_C_AUTHORIZE_REQ, 0);
    }

    private void ConnectLoginServer()
    {
        LogInServerData server = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
        Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
        Singleton<NetWorkModule>.Instance.LoginNetWork.ConnectToServer(server.Ip, server.Port);
    }

    /// <summary>
    /// The SDK's anti-addiction answer is the player's age check, sent on as a number.
    /// </summary>
    public void AntiAddictionCallBack(string str)
    {
        uint code;
        if (uint.TryParse(str, out code))
        {
            Singleton<LoadingModule>.Instance.Loadingnetwork.SendAntiAddiction(code);
        }
    }

    public void CreatModel()
    {
        BoyAvatarId = MonoSingleton<Boot>.Instance.LoginChooseavatarConfigData.GetAvatarIDs((int)ChooseGener.boy);
        GirlAvatarId = MonoSingleton<Boot>.Instance.LoginChooseavatarConfigData.GetAvatarIDs((int)ChooseGener.girl);
        if (MonoSingleton<Boot>.Instance.NativeUserControl == null)
        {
            MonoSingleton<Boot>.Instance.NativeUserControl = new GameObject("NativeUser").AddComponent<CharacterControl>();
        }
    }

    public void CloseModel()
    {
        if (MonoSingleton<Boot>.Instance.NativeUserControl != null)
        {
            Object.Destroy(MonoSingleton<Boot>.Instance.NativeUserControl.gameObject);
            MonoSingleton<Boot>.Instance.NativeUserControl = null;
        }
    }

    public void WearAvatar(int avatarID)
    {
        CharacterControl model = MonoSingleton<Boot>.Instance.NativeUserControl;
        model.AvaManager.WearAvatar(model.CreatAvatarbyKey(avatarID));
    }

    /// <summary>
    /// Puts the first head and the first clothes of a gender on the model.
    /// </summary>
    public void RestBoyAvatar()
    {
        WearAvatar(BoyAvatarId[0]);
        WearAvatar(BoyAvatarId[4]);
    }

    public void RestGrilAvatar()
    {
        WearAvatar(GirlAvatarId[0]);
        WearAvatar(GirlAvatarId[4]);
    }

    public void RegisterAccountEnterGame()
    {
        List<uint> avatars = new List<uint>();
        avatars.Add((uint)ChooseAvatarHead);
        avatars.Add((uint)ChooseAvatarClothing);
        Singleton<LoadingModule>.Instance.Loadingnetwork.ModifyCharInfoQuest(Singleton<UISystem>.Instance.LoginUI._ui.InputName.value, (uint)MyGener, avatars);
    }
}
