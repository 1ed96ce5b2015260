/*
 * Sends a heartbeat on or off request to the platform server, framed with the message's own
 * acc_id.
 */
using fogs.proto.msg;

public class RankNetWork
{
    public void SendOpenOrClosHeartbeat(HeartbeatAction data)
    {
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint)CSCMD.CSCMD_C_HEARTBEAT_ACTION_REQ, data.acc_id);
    }
}
