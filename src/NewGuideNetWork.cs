using System.Collections.Generic;
using System.IO;
using fogs.proto.msg;
using ProtoBuf;

/// <summary>
/// The tutorial's steps: the guided match's step, and the step the client reports next. The
/// server answers each step reported with the next one, and each answer starts its step: a guide's
/// on the overlay (ShadeUIControl), the guided match's in the match.
/// </summary>
public class NewGuideNetWork
{
    /// <summary>
    /// The slots of MainPlayer.Guide_schedule: 0 holds the guided match's step, the others the
    /// step of the GuideType of their number.
    /// </summary>
    public const int GuideSlots = 10;

    public uint GameGuideStep;
    public uint ClientGuideStep;

    public void RegisterMsg()
    {
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GUIDE_NORMAL_RESPONSE, OnDoNormalGuideResponse);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GUIDE_LEVEL_RESPONSE, OnLevelGuideResponse);
    }

    /// <summary>
    /// On entering the hall after signing in. A new player's schedule comes empty: every guide
    /// starts at step 0. The guided match goes on from the step its slot holds.
    /// </summary>
    public void Initialize()
    {
        List<uint> schedule = Singleton<MainPlayer>.Instance.Guide_schedule;
        while (schedule.Count < GuideSlots)
        {
            schedule.Add(0);
        }
        GameGuideStep = 0;
        ClientGuideStep = schedule[0];
    }

    /// <summary>
    /// Reports the guided match's step; the server answers with the next.
    /// </summary>
    public void SendLevelGuideRequest(uint step)
    {
        LevelGuideRequest data = new LevelGuideRequest();
        data.step = step;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint)Protocol.GUIDE_LEVEL_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// A step of the guided match: the match in play, or the next one entered, is the guided one
    /// until it ends.
    /// </summary>
    public void OnLevelGuideResponse(uint type, MemoryStream msg, uint accountid, uint length)
    {
        LevelGuideResponse data = Serializer.Deserialize<LevelGuideResponse>(msg);
        Singleton<GameModule>.Instance.IsGuide = true;
        GameGuideStep = data.step;
        ClientGuideStep = data.step;
        Singleton<MainPlayer>.Instance.Guide_schedule[0] = data.step;
    }

    /// <summary>
    /// A guide's next step, shown on the overlay.
    /// </summary>
    public void OnDoNormalGuideResponse(uint type, MemoryStream msg, uint accountid, uint length)
    {
        DoNormalGuideResponse data = Serializer.Deserialize<DoNormalGuideResponse>(msg);
        // The practice step a level's end brings opens the practice screen, which would tear down
        // the match's settlement: it waits until the match is left.
        if (data.type == GuideType.GT_PVE && Singleton<GameModule>.Instance.isInGame)
        {
            Singleton<GameModule>.Instance.PracticeStepAfterMatch = data.schedule;
            return;
        }
        if (!Singleton<UISystem>.Instance.UIIsOpen("ShadeUI"))
        {
            Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
        }
        ShadeUIControl shade = Singleton<UISystem>.Instance.ShadeUI;
        switch (data.type)
        {
            case GuideType.GT_SINGLE_GAME:
                shade.AloneGameNewguid(data.schedule);
                break;
            case GuideType.GT_ITEM:
                shade.PropNewguid(data.schedule);
                break;
            case GuideType.GT_SEND_FLOWER:
                shade.SendFlowerNewguid(data.schedule);
                break;
            case GuideType.GT_FRIEND:
                shade.FriendNewguid(data.schedule);
                break;
            case GuideType.GT_WELCOME:
                shade.WelcomeNewguid(data.schedule);
                break;
            case GuideType.GT_EMAIL_TASK:
                shade.EmailAndTaskNewguid(data.schedule);
                break;
            case GuideType.GT_SKILL_INTENSIVE:
                shade.PropSkillNewguid(data.schedule);
                break;
            case GuideType.GT_PVE:
                shade.PveNewguid(data.schedule);
                break;
        }
    }
}
