using fogs.proto.config;
using fogs.proto.msg;

/// <summary>
/// The start cell: its salary, and the choice offered to a player who stops on it.
/// </summary>
public class StartAction : CeilAction
{
    public int StartPrice;

    public StartAction(MapInfo info) : base(info)
    {
        StartPrice = (int)info.land_price;
    }

    public void Cancel()
    {
        Singleton<GameModule>.Instance.GNetWork.SendPlayerCancelOpt(CancelOpt.CL_START);
        Singleton<UISystem>.Instance.GameUI.CloseStartTips();
    }
}
