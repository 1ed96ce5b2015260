using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The room before a match: each seat's player with the item card drawn, greetings and kicks, the
/// room's own card draw and inviting a friend.
/// </summary>
public class RoomUIControl : UIBase
{
    public RoomUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new RoomUI();
        }
        _ui.Initialize();
        for (int i = 0; i < RoomUI.SeatCount; i++)
        {
            UIEventListener.Get(_ui.GreetBtns[i]).onClick = Greet;
            UIEventListener.Get(_ui.KickBtns[i]).onClick = Kick;
        }
        UIEventListener.Get(_ui.CardBtn).onClick = AskCardInRoom;
        UIEventListener.Get(_ui.InviteBtn).onClick = InviteFriend;
        RefreshSeats();
    }

    /// <summary>
    /// Shows the seats as RoomModule holds them; an empty seat is hidden. Only the room's master
    /// sees the kick of the others.
    /// </summary>
    public void RefreshSeats()
    {
        RoomPlayer me = Singleton<RoomModule>.Instance.FindRoomPlayer(Singleton<MainPlayer>.Instance.AccountID);
        bool isMaster = me != null && me.IsRoomMaster;
        for (int i = 0; i < RoomUI.SeatCount; i++)
        {
            RoomPlayer player = Singleton<RoomModule>.Instance.FindRoomPlayerAt(i);
            _ui.Seats[i].SetActive(player != null);
            if (player == null)
            {
                continue;
            }
            _ui.SeatNames[i].text = player.CharName;
            _ui.SeatMasters[i].text = ConstString.ROOMENT_MASTER;
            _ui.SeatMasters[i].gameObject.SetActive(player.IsRoomMaster);
            _ui.SeatCards[i].gameObject.SetActive(player.PropInRoom != null);
            _ui.SeatCards[i].text = player.PropInRoom != null ? player.PropInRoom.item_id.ToString() : string.Empty;
            _ui.GreetBtns[i].SetActive(player != me);
            _ui.KickBtns[i].SetActive(isMaster && player != me);
        }
    }

    /// <summary>
    /// A seat's button acts on the player at the seat's position, its place in the list.
    /// </summary>
    public void Greet(GameObject go)
    {
        Singleton<RoomModule>.Instance.Roomnetwork.RoomActionquest(ActionType.AT_GREET, _ui.GreetBtns.IndexOf(go));
    }

    public void Kick(GameObject go)
    {
        Singleton<RoomModule>.Instance.Roomnetwork.RoomActionquest(ActionType.AT_KICK, _ui.KickBtns.IndexOf(go));
    }

    public void AskCardInRoom(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("MessageTwochooseUI");
        Singleton<UISystem>.Instance.MessageTwoChooseBoxUI.SetInfo(ConstString.CARDINROOM, CardInRoom);
    }

    public void CardInRoom(GameObject go)
    {
        Singleton<RoomModule>.Instance.Roomnetwork.CardInRoomquest();
    }

    public void InviteFriend(GameObject go)
    {
        uint accid;
        if (uint.TryParse(_ui.InviteInput.value, out accid))
        {
            Singleton<RoomModule>.Instance.Roomnetwork.InviteFriendsQuest(accid);
        }
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
