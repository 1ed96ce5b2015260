/*
 * Acts as the transport for store traffic. Each of the four send methods wraps a prepared request
 * in PlatNetWork.SendMsg with the main player's account id. Each of the four handlers deserializes
 * a protobuf-net response and passes it unchanged to the matching StoreModule method, which makes
 * every decision. Initialize registers the handlers, and StoreModule.Initialize calls it;
 * Uninitialize has an empty body.
 */
using UnityEngine;
using System;
using fogs.proto.msg;
using System.IO;
using ProtoBuf;

public class StoreNetwork
{

    public void Initialize()
    {
        RegisterMsg();
    }

    public void Uninitialize()
    {

    }

    /// <summary>
    /// The caller builds the whole request; no fields are added here, and the account id is passed
    /// only as the send argument.
    /// </summary>
    public void SendBuyItem(OtherBuyRequest data)
    {
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<OtherBuyRequest>(0, data, (uint)Protocol.OTHER_BUY_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendGetOrdersNum(SLLOrderNumRequest data)
    {
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<SLLOrderNumRequest>(0, data, (uint)Protocol.SLL_ORDER_NUM_REQUEST, Singleton<MainPlayer>.Instance.AccountID);

    }

    public void SendBuyDiamond(PlayerBuyDiamondReq data)
    {
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<PlayerBuyDiamondReq>(0, data, (uint)Protocol.PLAYER_BUYDIAMOND_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendAddDiamond(PlayerAddDiamondReq data)
    {
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<PlayerAddDiamondReq>(0, data, (uint)Protocol.PLAYER_ADDDIAMOND_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void OnReceiveItemData(UInt32 type, MemoryStream msg, UInt32 accountid, UInt32 length)
    {
        // No result check is done here; StoreModule.OnRefreshItem decides between the success and
        // failure hints.
        OtherBuyResponse data = Serializer.Deserialize<OtherBuyResponse>(msg);

        Singleton<StoreModule>.Instance.OnRefreshItem(data);
    }

    public void OnReceiveOrdersNum(UInt32 type, MemoryStream msg, UInt32 accountid, UInt32 length)
    {
        // Errors and WaitUI closing are handled in StoreModule.OnRefreshOrdersNum, not here.
        SLLOrderNumResponse data = Serializer.Deserialize<SLLOrderNumResponse>(msg);

        Singleton<StoreModule>.Instance.OnRefreshOrdersNum(data);
    }
    public void OnReceiveBuyDiamond(uint type, MemoryStream msg, uint accountid, uint length)
    {
        PlayerBuyDiamondResp data = Serializer.Deserialize<PlayerBuyDiamondResp>(msg);
        Singleton<StoreModule>.Instance.OnReceiveBuyDiamond(data);
    }

    public void OnReceiveAddDiamond(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // The handler passes the reply on as is, so StoreModule removes its uuid whatever the
        // result.
        PlayerAddDiamondResp data = Serializer.Deserialize<PlayerAddDiamondResp>(msg);
        Singleton<StoreModule>.Instance.OnReceiveAddDiamond(data);
    }


    public void RegisterMsg()
    {
        // This pairs each response protocol with the handler that forwards it; the four request
        // protocols have no bindings, since only replies arrive here.
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.OTHER_BUY_RESPONSE, OnReceiveItemData);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.SLL_ORDER_NUM_RESPONSE, OnReceiveOrdersNum);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.PLAYER_BUYDIAMOND_RESP, OnReceiveBuyDiamond);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.PLAYER_ADDDIAMOND_RESP, OnReceiveAddDiamond);

    }
}
