/// <summary>
/// The player's month card: whether one is held and when it ends (seconds, as Boot.mTime).
/// </summary>
public class MonthCardInfomation
{
    public int possess;
    public long deadline;
}
