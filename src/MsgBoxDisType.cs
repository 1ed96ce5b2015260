/// <summary>
/// What the message box shows under its text: only the text, or the text with a diamond price.
/// </summary>
public enum MsgBoxDisType
{
    TEXT,
    TELETEXTDIAMOND
}
