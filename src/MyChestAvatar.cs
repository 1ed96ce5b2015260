/// <summary>
/// One outfit the player owns, as the outfit screen's slots show it.
/// </summary>
public class MyChestAvatar
{
    public ulong Uuid;
    public uint AvatarID;
    public string Icon;
    public int Part;
    /// <summary>
    /// The duration the outfit was bought for, in hours; 0 for a permanent one.
    /// </summary>
    public int DurTime;
    /// <summary>
    /// Seconds left before it runs out, and the same in whole hours.
    /// </summary>
    public int RemainTime;
    public int SurplusTime;
    /// <summary>
    /// 1 while it is worn (or tried on).
    /// </summary>
    public int IsEquipOn;
}
