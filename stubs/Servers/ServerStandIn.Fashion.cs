// Servers' stand-in: the outfit screen's requests. An account's wardrobe starts with the avatars
// chosen at character creation, worn and permanent; the console's "outfit" line adds timed ones
// and tells what renewing an avatar costs. A renewal is paid from the balance the character holds.
using System;
using System.Collections.Generic;
using fogs.proto.msg;

public partial class ServerStandIn
{
    public class ChestItem
    {
        public ulong Uuid;
        public uint AvatarID;
        // The hours it lasts when bought or renewed; 0 for a permanent one.
        public uint DurHours;
        // When it runs out, in Unix seconds.
        public long Expire;
        public bool Equipped;
    }

    /// <summary>
    /// Each account's wardrobe by account id, made on first use.
    /// </summary>
    public readonly Dictionary<uint, List<ChestItem>> Chests = new Dictionary<uint, List<ChestItem>>();
    /// <summary>
    /// What renewing each avatar costs, by avatar id, as the console told.
    /// </summary>
    public readonly Dictionary<uint, avatarPriceInfo> AvatarPrices = new Dictionary<uint, avatarPriceInfo>();
    private ulong _nextUuid = 1;

    partial void AddFashionHandlers()
    {
        Handlers[(uint) Protocol.MY_CHEST_AVATAR_REQ] = (conn, accid, body) =>
        {
            MyChestAvatarReq request = Read<MyChestAvatarReq>(body);
            MyChestAvatarResp resp = new MyChestAvatarResp();
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            foreach (ChestItem item in Chest(accid))
            {
                ChestAvatarInfo info = new ChestAvatarInfo();
                info.uuid = item.Uuid;
                info.avatar_id = item.AvatarID;
                info.dur_time = item.DurHours;
                info.remain_time = (uint) Math.Max(0, item.Expire - now);
                info.equip_on = item.Equipped ? 1u : 0u;
                resp.avatars.Add(info);
                avatarPriceInfo price;
                if (AvatarPrices.TryGetValue(item.AvatarID, out price) && !resp.prices.Exists(p => p.avatar_id == item.AvatarID))
                {
                    resp.prices.Add(new OutDateAvatarPrice { avatar_id = item.AvatarID, price = price });
                }
            }
            conn.Send((uint) Protocol.MY_CHEST_AVATAR_RESP, accid, resp);
            return request;
        };
        Handlers[(uint) Protocol.CONTINUE_BUY_AVATAR_REQ] = (conn, accid, body) =>
        {
            ContinueBuyAvatarReq request = Read<ContinueBuyAvatarReq>(body);
            ContinueBuyAvatarResp resp = new ContinueBuyAvatarResp();
            resp.uuid = request.uuid;
            Account account = ById(accid);
            ChestItem item = Chest(accid).Find(i => i.Uuid == request.uuid);
            avatarPriceInfo price = null;
            if (account == null || account.Character == null || item == null || !AvatarPrices.TryGetValue(item.AvatarID, out price))
            {
                // Nothing of this account to renew.
                resp.result = (uint) ERROR_CODE.ACCOUNT_NOT_EXIST;
                conn.Send((uint) Protocol.CONTINUE_BUY_AVATAR_RESP, accid, resp);
                return request;
            }
            CharInfo character = account.Character;
            long cost = price.money * price.discount / 100;
            long balance = price.type == 1 ? character.gold : price.type == 2 ? character.diamond : price.type == 3 ? character.b_info.chips : -1;
            if (cost > balance)
            {
                resp.result = (uint) PRO_ERR.PRO_CHAR_INFO_NOT_YAOSHI_ENOUGH;
            }
            else
            {
                if (price.type == 1)
                {
                    character.gold -= (int) cost;
                }
                else if (price.type == 2)
                {
                    character.diamond -= (int) cost;
                }
                else
                {
                    character.b_info.chips -= (uint) cost;
                }
                item.Expire = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + item.DurHours * 3600L;
                resp.remain_time = item.DurHours * 3600;
            }
            resp.gold = character.gold;
            resp.diamond = character.diamond;
            resp.chips = character.b_info.chips;
            conn.Send((uint) Protocol.CONTINUE_BUY_AVATAR_RESP, accid, resp);
            return request;
        };
        Usages["outfit"] = "outfit ACCOUNT AVATARID HOURS HOURSLEFT [TYPE MONEY DISCOUNT] (the account owns a timed outfit with"
            + " that many hours left, 0 expired; TYPE 1 gold, 2 diamonds, 3 beans, MONEY and DISCOUNT percent: what renewing it costs)";
        Commands["outfit"] = words =>
        {
            Account account;
            if (words.Length < 5 || !Accounts.TryGetValue(words[1], out account))
            {
                Console.WriteLine(Usages["outfit"]);
                return;
            }
            ChestItem item = new ChestItem();
            item.Uuid = _nextUuid++;
            item.AvatarID = uint.Parse(words[2]);
            item.DurHours = uint.Parse(words[3]);
            item.Expire = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + long.Parse(words[4]) * 3600;
            Chest(account.AccId).Add(item);
            if (words.Length > 7)
            {
                avatarPriceInfo price = new avatarPriceInfo();
                price.type = uint.Parse(words[5]);
                price.money = uint.Parse(words[6]);
                price.discount = uint.Parse(words[7]);
                AvatarPrices[item.AvatarID] = price;
            }
            Console.WriteLine("ok");
        };
    }

    private List<ChestItem> Chest(uint accid)
    {
        List<ChestItem> chest;
        if (!Chests.TryGetValue(accid, out chest))
        {
            chest = new List<ChestItem>();
            Account account = ById(accid);
            if (account != null)
            {
                foreach (uint avatar in account.Avatars)
                {
                    chest.Add(new ChestItem { Uuid = _nextUuid++, AvatarID = avatar, Equipped = true });
                }
            }
            Chests[accid] = chest;
        }
        return chest;
    }
}
