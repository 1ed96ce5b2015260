// The servers' stand-in for files and photos: the head photo's MD5 a player sets after
// an upload becomes the icon of the player's character.
using fogs.proto.msg;

public partial class ServerStandIn
{
    partial void AddFileHandlers()
    {
        Handlers[(uint) CSCMD.CSCMD_C_SET_HEAD_PIC_REQ] = (conn, accid, body) =>
        {
            SetHeadPic request = Read<SetHeadPic>(body);
            Account account = ById(request.acc_id);
            if (account != null && account.Character != null)
            {
                account.Character.icon = request.md5;
            }
            return request;
        };
    }
}
