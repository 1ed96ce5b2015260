using System.Collections.Generic;
using fogs.proto.msg;

/// <summary>
/// The player's owned outfits (the wardrobe) and which of them are on the model.
/// </summary>
public class MyChestModule : Singleton<MyChestModule>
{
    public delegate void UpdateMyChestBag();

    /// <summary>
    /// Raised when the list or what is on changes; every slot of the grid redraws.
    /// </summary>
    public UpdateMyChestBag UpdateItemUI;
    public List<MyChestAvatar> ChestAvatarsList = new List<MyChestAvatar>();
    /// <summary>
    /// The owned outfits on the model (the try-on list), one a part.
    /// </summary>
    public List<MyChestAvatar> EquipOnList = new List<MyChestAvatar>();

    public void Initialize()
    {
    }

    /// <summary>
    /// The wardrobe's reply: the list and the renewal prices; with the outfit screen open, the
    /// model puts on what is worn and the grid gets its slots.
    /// </summary>
    public void OnChestAvatars(MyChestAvatarResp data)
    {
        ChestAvatarsList.Clear();
        EquipOnList.Clear();
        for (int i = 0; i < data.avatars.Count; i++)
        {
            ChestAvatarInfo info = data.avatars[i];
            AvatarData row = MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate((int) info.avatar_id);
            if (row == null)
            {
                continue;
            }
            MyChestAvatar avatar = new MyChestAvatar();
            avatar.Uuid = info.uuid;
            avatar.AvatarID = info.avatar_id;
            avatar.Icon = row.Icon;
            avatar.Part = row.Part;
            avatar.DurTime = (int) info.dur_time;
            avatar.RemainTime = (int) info.remain_time;
            avatar.SurplusTime = avatar.RemainTime / 3600;
            avatar.IsEquipOn = (int) info.equip_on;
            ChestAvatarsList.Add(avatar);
            if (avatar.IsEquipOn == 1)
            {
                EquipOnList.Add(avatar);
            }
        }
        Dictionary<uint, avatarPriceInfo> prices = Singleton<FashionModule>.Instance.OutDataAvatarPrices;
        prices.Clear();
        for (int i = 0; i < data.prices.Count; i++)
        {
            prices[data.prices[i].avatar_id] = data.prices[i].price;
        }
        if (!Singleton<UISystem>.Instance.UIIsOpen("FashionUI"))
        {
            return;
        }
        for (int i = 0; i < ChestAvatarsList.Count; i++)
        {
            if (ChestAvatarsList[i].IsEquipOn == 1)
            {
                UpdateAvatarModel(i, ChestAvatarsList);
            }
        }
        Singleton<UISystem>.Instance.FashionUI.FillMyChestGrid(ChestAvatarsList.Count);
        Singleton<FashionModule>.Instance.AttAlter.GetShopAvatarAttrubute();
    }

    /// <summary>
    /// Puts the outfit on the model in place of whatever its part wore, with its part's icon.
    /// </summary>
    public void UpdateAvatarModel(int index, List<MyChestAvatar> list)
    {
        MyChestAvatar avatar = list[index];
        FashionModule fashion = Singleton<FashionModule>.Instance;
        CharacterControl model = MonoSingleton<Boot>.Instance.NativeUserControl;
        fashion.TakeOffAvatar(avatar.Part);
        model.AvaManager.WearAvatar(model.CreatAvatarbyKey((int) avatar.AvatarID));
        fashion.RecordWorn((int) avatar.AvatarID, avatar.Part, avatar.Icon);
    }

    /// <summary>
    /// The outfit becomes the one on for its part.
    /// </summary>
    public void UpdateTryOnlist(int index, List<MyChestAvatar> list)
    {
        MyChestAvatar avatar = list[index];
        RemoveTryOnList(avatar.Part);
        avatar.IsEquipOn = 1;
        EquipOnList.Add(avatar);
        if (UpdateItemUI != null)
        {
            UpdateItemUI();
        }
    }

    public void RemoveTryOnList(int part)
    {
        for (int i = EquipOnList.Count - 1; i >= 0; i--)
        {
            if (EquipOnList[i].Part == part)
            {
                EquipOnList[i].IsEquipOn = 0;
                EquipOnList.RemoveAt(i);
            }
        }
        if (UpdateItemUI != null)
        {
            UpdateItemUI();
        }
    }
}
