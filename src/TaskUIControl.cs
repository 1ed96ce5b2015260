/// <summary>
/// The task screen; its reward page is closed by the back key before the quit prompt.
/// </summary>
public class TaskUIControl : UIBase
{
    public TaskUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new TaskUI();
        }
        _ui.Initialize();
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
