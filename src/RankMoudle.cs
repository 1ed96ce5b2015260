/// <summary>
/// The rankings module; its network also carries the heartbeat switch.
/// </summary>
public class RankMoudle : Singleton<RankMoudle>
{
    public RankNetWork mRankNetWork;

    public void Initialize()
    {
        mRankNetWork = new RankNetWork();
    }
}
