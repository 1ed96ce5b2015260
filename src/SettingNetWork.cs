/*
 * Sends profile-change and feedback requests on the platform connection and turns their responses
 * into SettingMoudle calls. SettingMoudle.Initialize calls RegisterMsg, which binds both response
 * protocols to the handlers here. Handling a response depends on SettingMoudle already existing as
 * a singleton.
 */
using fogs.proto.msg;
using ProtoBuf;

public class SettingNetwork
{    
    //修改名称个性签名 
    public void SendInfoDataReq(string name, string state)
    {
        // Name and signature travel together in one request; the account id goes both in the body
        // and as the send argument.
        ChargeCharInfoDataReq chargeCharInfoDataReq = new ChargeCharInfoDataReq();
        chargeCharInfoDataReq.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        chargeCharInfoDataReq.char_name = name;
        chargeCharInfoDataReq.signature = state;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<ChargeCharInfoDataReq>(0, chargeCharInfoDataReq, (uint)Protocol.CHARGE_INFO_DATA_REQ, Singleton<MainPlayer>.Instance.AccountID);   
    }

    public void OnChargeCharInfoDataResp(uint type, System.IO.MemoryStream msg, uint accountid, uint length)
    {
        ChargeCharInfoDataResp data = Serializer.Deserialize<ChargeCharInfoDataResp>(msg);
        // Success goes to SettingInfo and a shortage opens the diamond dialog. The name-length and
        // invalid-name codes show hints. Any other result code is ignored silently.
        if (data.result == (uint)PRO_ERR.PRO_ERR_NONE)
        {
            Singleton<SettingMoudle>.Instance.SettingInfo(data);
        }
        else if (data.result == (uint)PRO_ERR.PRO_CHAR_INFO_NOT_YAOSHI_ENOUGH)
        {
            Singleton<SettingMoudle>.Instance.DiamondNotEnough();
        }
        else if (data.result == (uint) PRO_ERR.PRO_NAME_LEN)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Hãy đặt tên tối đa dài 11 ký tự");
        }
        else if (data.result == (uint)PRO_ERR.PRO_CHAR_INFO_NAME_INVALID)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Tên không hợp lệ");
        }
    }
    //发送用户建议反馈
    public void SuggestionFeedbackRequest(string feedback)
    {
        SuggestionFeedbackRequest feedBackReq = new SuggestionFeedbackRequest();
        feedBackReq.content = feedback;
        // Only the text is set in the body; the sender is identified by the account id send
        // argument.
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<SuggestionFeedbackRequest>(0,feedBackReq, (uint)Protocol.SUGGESTION_FEEDBACK_REQUEST,
                                                                                         Singleton<MainPlayer>.Instance.AccountID);
    }
    public void SuggestionFeedbackResponse(uint type, System.IO.MemoryStream msg, uint accountid, uint length)
    {
        // Deserializes inline and leaves all result handling to SendFeedBackResponse.
        Singleton<SettingMoudle>.Instance.SendFeedBackResponse(Serializer.Deserialize<SuggestionFeedbackResponse>(msg));
    }

    public void RegisterMsg()
    {
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.CHARGE_INFO_DATA_RESP, OnChargeCharInfoDataResp);
        // Both bindings are needed, since either response is dropped unless its handler is
        // registered here.
        Singleton<NetWorkModule>.Instance.Register((uint) Protocol.SUGGESTION_FEEDBACK_RESPONSE, SuggestionFeedbackResponse);
    }
}
