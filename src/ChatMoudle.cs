using System.IO;
using fogs.proto.msg;
using ProtoBuf;

/// <summary>
/// The chat: what the players of a match say comes up in a bubble over the speaker's seat.
/// </summary>
public class ChatMoudle : Singleton<ChatMoudle>
{
    public void Initialize()
    {
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.CHAT_NOTIFY, OnChatNotify);
    }

    public void OnChatNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        ChatNotify data = Serializer.Deserialize<ChatNotify>(msg);
        ChatMessage message = new ChatMessage();
        message.info = data.info;
        Singleton<UISystem>.Instance.GameUI.BubbleChatInGame(data.acc_id, message);
    }

    /// <summary>
    /// One chat line.
    /// </summary>
    public class ChatMessage
    {
        public string info = string.Empty;
    }
}
