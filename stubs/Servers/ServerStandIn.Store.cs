// Stand-in of the game's servers: the store. Prices come from the game's store table; each
// player's diamonds, gold and beans are kept on the account's character (new ones start at 0, the
// console line "balance ACCOUNT DIAMONDS [BEANS]" sets them).
using System;
using System.Collections.Generic;
using fogs.proto.msg;

public partial class ServerStandIn
{
    public class Order
    {
        public uint AccId;
        public int ItemId;
    }

    /// <summary>
    /// Diamond orders handed out and not yet claimed by an add-diamond request, by order number.
    /// </summary>
    public readonly Dictionary<string, Order> Orders = new Dictionary<string, Order>();
    private int _nextOrder = 1;
    // The game's own store table gives each item's price.
    private StoreConfig _prices;

    partial void AddStoreHandlers()
    {
        Handlers[(uint) Protocol.OTHER_BUY_REQUEST] = (c, accid, body) =>
        {
            OtherBuyRequest request = Read<OtherBuyRequest>(body);
            OtherBuyResponse resp = new OtherBuyResponse();
            resp.result = Buy(c, ById(accid), Price((int) request.id));
            c.Send((uint) Protocol.OTHER_BUY_RESPONSE, accid, resp);
            return request;
        };
        Handlers[(uint) Protocol.PLAYER_BUYDIAMOND_REQ] = (c, accid, body) =>
        {
            PlayerBuyDiamondReq request = Read<PlayerBuyDiamondReq>(body);
            PlayerBuyDiamondResp resp = new PlayerBuyDiamondResp();
            resp.id = request.id;
            StoreData price = Price(request.id);
            if (price == null || price.NeedGold == 0)
            {
                resp.result = (int) ERROR_CODE.STORE_ITEM_NOT_EXIST;
            }
            else
            {
                resp.uuid = "order-" + accid + "-" + _nextOrder++;
                Orders[resp.uuid] = new Order { AccId = accid, ItemId = request.id };
            }
            c.Send((uint) Protocol.PLAYER_BUYDIAMOND_RESP, accid, resp);
            return request;
        };
        Handlers[(uint) Protocol.PLAYER_ADDDIAMOND_REQ] = (c, accid, body) =>
        {
            PlayerAddDiamondReq request = Read<PlayerAddDiamondReq>(body);
            PlayerAddDiamondResp resp = new PlayerAddDiamondResp();
            resp.uuid = request.uuid;
            Order order;
            if (Orders.TryGetValue(request.uuid, out order) && order.AccId == accid)
            {
                Orders.Remove(request.uuid);
            }
            else
            {
                resp.result = (int) ERROR_CODE.ORDER_NOT_EXIST;
            }
            c.Send((uint) Protocol.PLAYER_ADDDIAMOND_RESP, accid, resp);
            return request;
        };
        Usages["balance"] = "balance ACCOUNT DIAMONDS [BEANS] (an account with a character)";
        Commands["balance"] = words =>
        {
            Account account;
            if (words.Length < 3 || !Accounts.TryGetValue(words[1], out account) || account.Character == null)
            {
                Console.WriteLine(Usages["balance"]);
                return;
            }
            account.Character.diamond = int.Parse(words[2]);
            if (words.Length > 3)
            {
                account.Character.b_info.chips = uint.Parse(words[3]);
            }
            if (account.Online != null)
            {
                SendMoney(account.Online, account);
            }
            Console.WriteLine("ok");
        };
    }

    /// <summary>
    /// Takes the item's diamond or bean price from the player's balance, gives a gold item's gold
    /// and tells the new balance.
    /// </summary>
    private int Buy(Connection c, Account account, StoreData price)
    {
        if (account == null || account.Character == null || price == null || price.NeedDiamond + price.NeedBean == 0)
        {
            return (int) ERROR_CODE.STORE_ITEM_NOT_EXIST;
        }
        CharInfo character = account.Character;
        if (character.diamond < price.NeedDiamond)
        {
            return (int) ERROR_CODE.DIAMOND_NOT_ENOUGH;
        }
        if (character.b_info.chips < price.NeedBean)
        {
            return (int) ERROR_CODE.BEAN_NOT_ENOUGH;
        }
        character.diamond -= price.NeedDiamond;
        character.b_info.chips -= (uint) price.NeedBean;
        // The store table tells a gold item's amount only in its name ("10000 Vàng").
        if (price.ItemType == (int) STOREITEMTYPE.Gold)
        {
            character.gold += int.Parse(price.ItemName.Split(' ')[0]);
        }
        SendMoney(c, account);
        return 0;
    }

    private void SendMoney(Connection c, Account account)
    {
        PlayerMoneyNotify money = new PlayerMoneyNotify();
        money.diamond = account.Character.diamond;
        money.gold = account.Character.gold;
        money.chips = account.Character.b_info.chips;
        c.Send((uint) Protocol.PLAYER_MONEY_NOTIFY, account.AccId, money);
    }

    private StoreData Price(int id)
    {
        if (_prices == null)
        {
            _prices = new StoreConfig();
        }
        return _prices.GetStoreDataByID(id);
    }
}
