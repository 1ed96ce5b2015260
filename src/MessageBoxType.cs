/// <summary>
/// The currency of the price the message box shows beside its button.
/// </summary>
public enum MessageBoxType
{
    None,
    Rmb,
    Gem,
    Bean
}
