using System.Collections.Generic;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The outfit screen's shop and what the model wears: the shop's outfits (MyOtherAvatar), the
/// ones picked for the buy list, the avatars and parts on the model, and renewing expired
/// outfits.
/// </summary>
public class FashionModule : Singleton<FashionModule>
{
    public delegate void UpdateOtherBag();

    /// <summary>
    /// Raised when the shop's outfits or their marks change; every shop slot redraws.
    /// </summary>
    public UpdateOtherBag UpdateOtherItem;
    public FashionNetwork Fashionnetwork;
    public AttAlter AttAlter = new AttAlter();
    public List<ShopAvatar> MyOtherAvatar = new List<ShopAvatar>();
    /// <summary>
    /// The buy list: the outfits picked, their avatar ids, and the one picked for each part.
    /// </summary>
    public List<ShopAvatar> NeedBuyAvatar = new List<ShopAvatar>();
    public List<int> NeedBuyAvatarID = new List<int>();
    public Dictionary<int, ShopAvatar> NeedBuyAvatarPart = new Dictionary<int, ShopAvatar>();
    /// <summary>
    /// What the model wears, side by side: an avatar id and its part.
    /// </summary>
    public List<int> EquipmentAvatar = new List<int>();
    public List<int> AvatarPart = new List<int>();
    /// <summary>
    /// The renewal price of each timed outfit, by avatar id, as the wardrobe's reply gives it.
    /// </summary>
    public Dictionary<uint, avatarPriceInfo> OutDataAvatarPrices = new Dictionary<uint, avatarPriceInfo>();

    public void Initialize()
    {
        Fashionnetwork = new FashionNetwork();
        Fashionnetwork.RegisterMsg();
        MyOtherAvatar.Clear();
        List<AvatarData> shop = MonoSingleton<Boot>.Instance.AvatarConfigDate.GetShopAvatars();
        for (int i = 0; i < shop.Count; i++)
        {
            ShopAvatar avatar = new ShopAvatar();
            avatar.AvatarID = shop[i].ID;
            avatar.ShopGridID = i + 1;
            avatar.Icon = shop[i].Icon;
            avatar.Part = shop[i].Part;
            avatar.paystyle = (ShopAvatar.Paystyle) shop[i].PayStyle;
            // The price paid, as the renewal prices take their discount.
            avatar.Price = shop[i].Price * shop[i].Discount / 100;
            avatar.discount = shop[i].Discount;
            avatar._time = shop[i].Time;
            avatar.IsNewproduct = shop[i].New;
            MyOtherAvatar.Add(avatar);
        }
    }

    /// <summary>
    /// Leaves the part bare on the model, with no icon.
    /// </summary>
    public void TakeOffAvatar(int part)
    {
        MonoSingleton<Boot>.Instance.NativeUserControl.AvaManager.TakeOff(part);
        ForgetPart(part);
        PartIcon(part).mainTexture = null;
    }

    private void ForgetPart(int part)
    {
        int i = AvatarPart.IndexOf(part);
        if (i >= 0)
        {
            AvatarPart.RemoveAt(i);
            EquipmentAvatar.RemoveAt(i);
        }
    }

    public void PutOnIcon(int part, string icon)
    {
        PartIcon(part).mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + icon, true) as Texture2D;
    }

    private UITexture PartIcon(int part)
    {
        return Singleton<UISystem>.Instance.FashionUI._ui.PartIcons.FindChild(part.ToString()).GetComponent<UITexture>();
    }

    /// <summary>
    /// Tries a shop outfit on the model.
    /// </summary>
    public void UpdateAvatarModel(int index, List<ShopAvatar> list)
    {
        CharacterControl model = MonoSingleton<Boot>.Instance.NativeUserControl;
        model.AvaManager.WearAvatar(model.CreatAvatarbyKey(list[index].AvatarID));
    }

    public void UpdateEquipmentAvatar(int index, List<ShopAvatar> list)
    {
        RecordWorn(list[index].AvatarID, list[index].Part, list[index].Icon);
    }

    /// <summary>
    /// Records an avatar as the one worn on its part, with its icon.
    /// </summary>
    public void RecordWorn(int avatarID, int part, string icon)
    {
        ForgetPart(part);
        PutOnIcon(part, icon);
        EquipmentAvatar.Add(avatarID);
        AvatarPart.Add(part);
    }

    /// <summary>
    /// Puts the shop outfit at index into the buy list when it is marked, or takes it out, then
    /// redraws the shop slots. The grid id and bag number (4, the shop grid) come with the slot
    /// and are not needed to find it.
    /// </summary>
    public void UpdateBuyList(int index, int shopGridID, int bag)
    {
        ShopAvatar avatar = MyOtherAvatar[index];
        if (avatar.IsChoose)
        {
            NeedBuyAvatar.Add(avatar);
            NeedBuyAvatarID.Add(avatar.AvatarID);
        }
        else
        {
            NeedBuyAvatar.Remove(avatar);
            NeedBuyAvatarID.Remove(avatar.AvatarID);
        }
        if (UpdateOtherItem != null)
        {
            UpdateOtherItem();
        }
    }

    public void ContinueToBuyOutDateAvatar(ulong uuid, uint avatarID)
    {
        Fashionnetwork.SendContinueBuyAvatarReq(uuid, avatarID);
    }

    /// <summary>
    /// A renewed outfit gets its new time left and the player the balance the server kept.
    /// </summary>
    public void OnContinueBuyOutDateAvatar(ContinueBuyAvatarResp data)
    {
        if (data.result != 0)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.FIELDBUYAVATAROUTDATE);
            return;
        }
        Singleton<MainPlayer>.Instance.GoldNumber = data.gold;
        Singleton<MainPlayer>.Instance.DiamondNumber = data.diamond;
        Singleton<MainPlayer>.Instance.ChipsNumber = (int) data.chips;
        MyChestModule chest = Singleton<MyChestModule>.Instance;
        for (int i = 0; i < chest.ChestAvatarsList.Count; i++)
        {
            if (chest.ChestAvatarsList[i].Uuid == data.uuid)
            {
                chest.ChestAvatarsList[i].RemainTime = (int) data.remain_time;
                chest.ChestAvatarsList[i].SurplusTime = (int) data.remain_time / 3600;
            }
        }
        if (chest.UpdateItemUI != null)
        {
            chest.UpdateItemUI();
        }
        if (Singleton<UISystem>.Instance.UIIsOpen("HallUI"))
        {
            Singleton<UISystem>.Instance.HallUI.RefreshPlayer();
        }
        MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.SUCCESSBUYAVATAROUTDATE);
    }
}
