using System.Collections.Generic;

/// <summary>
/// What a character model wears: one avatar of each part.
/// </summary>
public class AvatarManager
{
    public List<AvatarData> WornAvatars = new List<AvatarData>();

    public void WearAvatar(AvatarData avatar)
    {
        if (avatar == null)
        {
            return;
        }
        WornAvatars.RemoveAll(a => a.Part == avatar.Part);
        WornAvatars.Add(avatar);
    }
}
