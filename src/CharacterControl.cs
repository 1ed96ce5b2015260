using UnityEngine;

/// <summary>
/// The player's character model, Boot.NativeUserControl, and what it wears.
/// </summary>
public class CharacterControl : MonoBehaviour
{
    public AvatarManager AvaManager = new AvatarManager();

    public AvatarData CreatAvatarbyKey(int avatarID)
    {
        return MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(avatarID);
    }
}
