namespace fogs.proto.msg
{
    /// <summary>
    /// Commands the client sends to the login and plat servers. The numbers share one table with
    /// SCCMD and Protocol, so the three ranges do not overlap.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CSCMD")]
    public enum CSCMD
    {
        // Login server; the reply to both is SCCMD_S_ENTER_SERVER_RESP.
        CSCMD_C_QUEST_CDKEY_REQ = 1001,
        CSCMD_C_AUTHORIZE_REQ = 1002,
        // Plat server.
        CSCMD_C_ENTER_SERVER_REQ = 1003,
        CSCMD_C_CANCEL_LOGIN_REQ = 1004,
        CSCMD_C_CHAR_NAME_REQ = 1005,
        CSCMD_C_MODIFY_CAHR_INFO_REQ = 1006,
        CSCMD_C_ALIVE = 1007,
        CSCMD_C_HEARTBEAT_ACTION_REQ = 1008,
        CSCMD_C_MY_LOCATION_REQ = 1009,
        CSCMD_C_LOGOUT_REQ = 1010,
        CSCMD_C_PRIVILEGE_CODE_REQ = 1011,
        CSCMD_C_SET_PLAYER_IS_ADULT_REQ = 1012,
        CSCMD_C_SET_HEAD_PIC_REQ = 1013,
        CSCMD_C_SEARCH_FRIEND_REQ = 1014
    }
}
