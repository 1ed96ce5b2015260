using fogs.proto.config;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The prison: a player sent in waits to leave by card, money or a roll.
/// </summary>
public class PrisonAction : CeilAction
{
    /// <summary>
    /// What leaving by money costs.
    /// </summary>
    public int Price;

    public PrisonAction(MapInfo info) : base(info)
    {
        Price = (int)info.land_price;
    }

    public void NextPlayerAfterTips()
    {
        NextPlayerAfterTips(PlayerDisplayEnd.DisplayType.PRISON);
    }

    /// <summary>
    /// The bars shown on the prison cell while a player is inside.
    /// </summary>
    public void ShowPrisonEffect()
    {
        PrisonEffect().SetActive(true);
    }

    public void ClosePrisonEffect()
    {
        PrisonEffect().SetActive(false);
    }

    private GameObject PrisonEffect()
    {
        return Singleton<GameModule>.Instance.GMap.GetCeil(CeilID).CeilCenter.FindChild("PrisonEffect").gameObject;
    }
}
