/*
 * Runs store purchases and keeps a local list of pending diamond order ids. Requests go out
 * through StoreNetwork, whose handlers call back into this singleton. For diamonds, SendByDiamond
 * leads to OnReceiveBuyDiamond, which passes the id and uuid to StoreUI. SendAddDiamond then sends
 * a uuid, and OnReceiveAddDiamond removes that uuid from the stored list. Pending ids persist in
 * PlayerPrefs between runs: SavePlayerOrdersNum appends one, DelOrdersNum removes one, and
 * CheckTheUn resends an add request for each stored id.
 */
using UnityEngine;
using fogs.proto.msg;
using ProtoBuf;
using System;


public class StoreModule : Singleton<StoreModule>
{
    public StoreNetwork mStoreNetwork;
    /// <summary>
    /// The PlayerPrefs key for pending ids, stored as one string in which each id is followed by a
    /// slash, such as "A/B/".
    /// </summary>
    string key = "ordersKey";
    public void Initialize()
    {
        mStoreNetwork = new StoreNetwork();
        mStoreNetwork.Initialize();
  
    }

    public void OnRefreshItem(OtherBuyResponse data)
    {
        if (data.result == 0)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Thành công");
        }
        else
        {
            // A failure shows two hints in a row: the code-specific one, then a generic failure
            // hint.
            MonoSingleton<HintManager>.Instance.ErrorCodeHint(data.result);
            MonoSingleton<HintManager>.Instance.AddHintStr("Thất bại");
        }
    }

    public void OnRefreshOrdersNum(SLLOrderNumResponse data)
    {
        if (data.result == 0)
        {
            bool isRefreshDiamond = false;
            if (Singleton<UISystem>.Instance.StoreUI.storeData.ItemID == 7)
            {
                isRefreshDiamond = true;
            }
        }
        else
        {
            // On failure WaitUI is closed before the hints are shown.
            Singleton<UISystem>.Instance.CloseGameUI("WaitUI");
            MonoSingleton<HintManager>.Instance.ErrorCodeHint((int)data.result);
            MonoSingleton<HintManager>.Instance.AddHintStr("Thất bại");
        }
    }

    public void OnReceiveBuyDiamond(PlayerBuyDiamondResp data)
    {
        
        if (data.result == 0)
        {
            // Only a zero result moves the flow on; any failure here is silent.
            Singleton<UISystem>.Instance.StoreUI.SendBuyDiamond(data.id, data.uuid);
        }
    }

    public void OnReceiveAddDiamond(PlayerAddDiamondResp data)
    {
        // The uuid is removed whatever data.result is, so any reply clears it from the pending
        // list.
        DelOrdersNum(data.uuid);
        
    }

    public void SendBuyItem(OtherBuyRequest data)
    {
        mStoreNetwork.SendBuyItem(data);
    }

    public void SendGetOrdersNum(SLLOrderNumRequest data)
    {
        mStoreNetwork.SendGetOrdersNum(data);
    }

    public void SendByDiamond(int id)
    {
        PlayerBuyDiamondReq data = new PlayerBuyDiamondReq();
        data.id = id;
        mStoreNetwork.SendBuyDiamond(data);
    }

    public void SendAddDiamond(string num)
    {
        PlayerAddDiamondReq data = new PlayerAddDiamondReq();
        data.uuid = num;
        mStoreNetwork.SendAddDiamond(data);
    }


    public void SavePlayerOrdersNum(string num)
    {
        string orderNum = GetPlayerOrdersNum();
        // For example, a stored "A/" plus "B" becomes "A/B/". There is no duplicate check, so
        // saving "A" twice stores "A/A/".
        orderNum += num + "/";
        UnityEngine.PlayerPrefs.SetString(key, orderNum);
    }

    public string GetPlayerOrdersNum()
    {
        string orderNum = string.Empty;
        if (UnityEngine.PlayerPrefs.HasKey(key))
        {
            orderNum = UnityEngine.PlayerPrefs.GetString(key);
        }
        return orderNum;
    }

    public void DelOrdersNum(string num)
    {
        string orderNum = GetPlayerOrdersNum();
        // The trailing slash makes Split yield a final empty entry, which is skipped. Every entry
        // equal to num is dropped, so "A/B/A/" minus "A" becomes "B/". An unknown num rewrites the
        // same list, and an empty store stays empty.
        string[] orderArr = orderNum.Split('/');
        string newOrderNum = string.Empty;
        for (int i = 0; i < orderArr.Length; i++)
        {
            if (num != orderArr[i] && !string.IsNullOrEmpty(orderArr[i]))
            {
                newOrderNum = newOrderNum + orderArr[i] + "/";
            }
        }
        UnityEngine.PlayerPrefs.SetString(key, newOrderNum);
       
    }

    public void CheckTheUn()
    {
        string orderNum = GetPlayerOrdersNum();
        string[] orderArr = orderNum.Split('/');
        // One add request goes out per stored id. The list itself is not changed here; ids leave
        // it only as replies reach OnReceiveAddDiamond.
        for (int i = 0; i < orderArr.Length; i++)
        {
            if (!string.IsNullOrEmpty(orderArr[i]))
            {
                SendAddDiamond(orderArr[i]);
            }
        }
       
    }

}
