/// <summary>
/// The tutorial's steps: the guided match's step, and the step the client reports next.
/// </summary>
public class NewGuideNetWork
{
    public uint GameGuideStep;
    public uint ClientGuideStep;

    public void RegisterMsg()
    {
    }

    public void Initialize()
    {
    }

    /// <summary>
    /// Asks the server for the guided match's next step. The guide's messages are not written
    /// yet, so nothing is sent.
    /// </summary>
    public void SendLevelGuideRequest(uint step)
    {
    }
}
