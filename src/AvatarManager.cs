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
        TakeOff(avatar.Part);
        WornAvatars.Add(avatar);
    }

    public void TakeOff(int part)
    {
        for (int i = WornAvatars.Count - 1; i >= 0; i--)
        {
            if (WornAvatars[i].Part == part)
            {
                WornAvatars.RemoveAt(i);
            }
        }
    }
}
