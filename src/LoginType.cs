/// <summary>
/// How the player signed in last, kept by LoginIDManager.
/// </summary>
public enum LoginType
{
    None,
    AccountLogin,
    QuickGame
}
