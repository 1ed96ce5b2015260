/// <summary>
/// A line a solo level's computer player says.
/// </summary>
public class DialogData
{
    public string context = string.Empty;
}
