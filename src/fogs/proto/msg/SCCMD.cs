namespace fogs.proto.msg
{
    /// <summary>
    /// Commands the login, plat and game servers send to the client.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SCCMD")]
    public enum SCCMD
    {
        // The login server's QuestCDKeyResp.
        SCCMD_S_ENTER_SERVER_RESP = 2001,
        SCCMD_S_ENTER_PLAT_RESP = 2002,
        SCCMD_S_ENTER_GAME_RESP = 2003,
        SCCMD_S_CREATE_GAME_RESP = 2004,
        SCCMD_S_CHAR_NAME_RESP = 2005,
        SCCMD_S_MODIFY_CAHR_INFO_RESP = 2006,
        SCCMD_S_ALIVE = 2007,
        SCCMD_S_LOGOUT_RESP = 2008,
        SCCMD_S_PRIVILEGE_CODE_RESP = 2009,
        SCCMD_S_SEARCH_FRIEND_RESP = 2010
    }
}
