namespace fogs.proto.msg
{
    /// <summary>
    /// Result codes of the sign-in replies. 108 to 111 are the codes LoadingModule.CheckErrortype
    /// shows: account online elsewhere, no such account, wrong password, account taken.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ERROR_CODE")]
    public enum ERROR_CODE
    {
        ACCOUNT_ONLINE = 108,
        ACCOUNT_NOT_EXIST = 109,
        PASSWORD_ERROR = 110,
        ACCOUNT_EXIST = 111,
        LOGIN_ELSEWHERE = 112,
        // Character creation: LoadingNetwork handles these itself.
        ACCOUNT_NAME_EXIST = 120,
        LONG_NAME = 121,
        // A privilege code the server does not know.
        CDKEY_NOT_EXIST = 122,
        // The game server holds no match for the account; the client goes back to the plat.
        NOT_IN_GAME = 123,
        // Store replies, numbered in the store's range: HintManager shows the first two.
        DIAMOND_NOT_ENOUGH = 3251,
        BEAN_NOT_ENOUGH = 3252,
        STORE_ITEM_NOT_EXIST = 3253,
        ORDER_NOT_EXIST = 3254,
        // The room of an invitation has started, filled up or gone.
        ROOM_NOT_EXIST = 124,
        // A friend request for a player already among the friends.
        FRIEND_EXIST = 3701
    }
}
