/// <summary>
/// The game's sounds.
/// </summary>
public static class PlaySoundManager
{
    // This runtime has no audio to play a sound on.
    public static void PlaySoundOneShot(string name)
    {
    }
}
