/*
 * Finds the room screen's widgets under a fixed scene path and keeps them in parallel lists
 * indexed by seat, which RoomUIControl fills from RoomModule and wires to its click handlers.
 */
using System.Collections.Generic;
using UnityEngine;

public class RoomUI
{
    /// <summary>
    /// The seats of a room, Seat0.. by the position the server gives each player.
    /// </summary>
    public const int SeatCount = 4;

    public GameObject _uiRoot;
    public List<GameObject> Seats = new List<GameObject>();
    public List<UILabel> SeatNames = new List<UILabel>();
    public List<UILabel> SeatMasters = new List<UILabel>();
    public List<UILabel> SeatCards = new List<UILabel>();
    public List<GameObject> GreetBtns = new List<GameObject>();
    public List<GameObject> KickBtns = new List<GameObject>();
    public GameObject CardBtn;
    public UIInput InviteInput;
    public GameObject InviteBtn;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/RoomUI");
        // The lists are emptied first, so a second Initialize replaces the seats instead of
        // appending four more after the old ones.
        Seats.Clear();
        SeatNames.Clear();
        SeatMasters.Clear();
        SeatCards.Clear();
        GreetBtns.Clear();
        KickBtns.Clear();
        // Seat i's widgets land at index i of every list, which lets RoomUIControl show the player
        // at position i there and turn a clicked button back into a position with IndexOf.
        for (int i = 0; i < SeatCount; i++)
        {
            Transform seat = _uiRoot.transform.FindChild("Seat" + i);
            Seats.Add(seat.gameObject);
            SeatNames.Add(seat.FindChild("Name").GetComponent<UILabel>());
            SeatMasters.Add(seat.FindChild("Master").GetComponent<UILabel>());
            SeatCards.Add(seat.FindChild("Card").GetComponent<UILabel>());
            GreetBtns.Add(seat.FindChild("GreetBtn").gameObject);
            KickBtns.Add(seat.FindChild("KickBtn").gameObject);
        }
        CardBtn = _uiRoot.transform.FindChild("CardBtn").gameObject;
        InviteInput = _uiRoot.transform.FindChild("Invite/Input").GetComponent<UIInput>();
        InviteBtn = _uiRoot.transform.FindChild("Invite/InviteBtn").gameObject;
    }

    public void Uninitialize()
    {
    }
}
