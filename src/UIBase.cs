/// <summary>
/// A screen's control. UISystem makes it once, and calls Initialize each time the screen opens
/// (after its view is placed under the panel) and Uninitialize when it closes.
/// </summary>
public class UIBase
{
    public virtual void Initialize()
    {
    }

    public virtual void Uninitialize()
    {
    }

    /// <summary>
    /// Called after Uninitialize when the screen's view is destroyed.
    /// </summary>
    public virtual void Destroy()
    {
    }
}
