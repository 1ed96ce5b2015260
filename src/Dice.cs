/// <summary>
/// A player's dice.
/// </summary>
public class Dice
{
    /// <summary>
    /// What the dice showed last.
    /// </summary>
    public int Num;

    /// <summary>
    /// The tutorial's scripted roll: the dice show the number it wants.
    /// </summary>
    public void PlayGuideRollAnim(int num)
    {
        Num = num;
    }
}
