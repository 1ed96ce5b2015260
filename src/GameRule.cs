/// <summary>
/// The rules of the match being played.
/// </summary>
public class GameRule
{
    /// <summary>
    /// The round and time limits of the match, from EnterGameResp.
    /// </summary>
    public static uint TotalRound;
    public static uint TotalTime;
}
