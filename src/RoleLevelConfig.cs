/// <summary>
/// A config table that Boot.ReadConfig creates.
/// </summary>
public class RoleLevelConfig
{
}
