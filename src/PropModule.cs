using fogs.proto.msg;

/// <summary>
/// The player's items: draws put them into the bag (MainPlayer.propsInBag).
/// </summary>
public class PropModule : Singleton<PropModule>
{
    public PropNetwork Propnetwork;

    public void Initialize()
    {
        Propnetwork = new PropNetwork();
        Propnetwork.RegisterMsg();
    }

    /// <summary>
    /// The items drawn go into the bag, and the cover put up while the draw was on its way comes
    /// down.
    /// </summary>
    public void ExtractItemResponse(ExtractItemResponse data)
    {
        if (data.result != 0)
        {
            MonoSingleton<HintManager>.Instance.ErrorCodeHint(data.result);
        }
        foreach (Item item in data.items)
        {
            Singleton<MainPlayer>.Instance.propsInBag.Add(new Prop(item));
        }
        Singleton<UISystem>.Instance.ShadeUI.AllShadeBtnClick(null);
    }
}
