/// <summary>
/// Choosing the game type in the hall.
/// </summary>
public class ChooseGameTypeUIControl : UIBase
{
    public ChooseGameTypeUI _ui;
    /// <summary>
    /// Whether the new-player tips of this screen are still to be shown.
    /// </summary>
    public bool IsNewguidtips = true;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new ChooseGameTypeUI();
        }
        _ui.Initialize();
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
