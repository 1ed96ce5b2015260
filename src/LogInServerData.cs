/// <summary>
/// One login server of the settings list. The plat and game servers share its IP.
/// </summary>
public class LogInServerData
{
    public string Ip;
    public int Port;
}
