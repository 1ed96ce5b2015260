/// <summary>
/// The outfit screen.
/// </summary>
public class FashionUIControl : UIBase
{
    public FashionUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new FashionUI();
        }
        _ui.Initialize();
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
