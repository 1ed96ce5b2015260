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
}
