namespace fogs.proto.msg
{
    /// <summary>
    /// Result codes of the settings replies (name and signature change, feedback).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PRO_ERR")]
    public enum PRO_ERR
    {
        PRO_ERR_NONE = 0,
        PRO_NAME_LEN = 901,
        PRO_CHAR_INFO_NAME_INVALID = 902,
        PRO_CHAR_INFO_NOT_YAOSHI_ENOUGH = 903,
        PRO_CHAR_INFO_CHANGETIMESEXADUS = 904
    }
}
