using System.Collections.Generic;

/// <summary>
/// The avatars offered at character creation, Resources/Config/LoginChooseavatarConfig.txt: for
/// each gender (1 boy, 0 girl) four heads, then four clothes, in the order the screen shows them.
/// </summary>
public class LoginChooseavatarConfig
{
    private readonly Dictionary<int, List<int>> _avatars = new Dictionary<int, List<int>>();

    public LoginChooseavatarConfig()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("LoginChooseavatarConfig"))
        {
            int gender = int.Parse(row["Gender"]);
            if (!_avatars.ContainsKey(gender))
            {
                _avatars[gender] = new List<int>();
            }
            _avatars[gender].Add(int.Parse(row["AvatarID"]));
        }
    }

    public List<int> GetAvatarIDs(int gender)
    {
        List<int> ids;
        return _avatars.TryGetValue(gender, out ids) ? new List<int>(ids) : new List<int>();
    }
}
