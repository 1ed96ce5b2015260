/// <summary>
/// The game's sounds. This runtime has no audio, so a sound asked for is only remembered.
/// </summary>
public static class PlaySoundManager
{
    public static string LastSound;

    public static void PlaySoundOneShot(string name)
    {
        LastSound = name;
    }
}
