using UnityEngine;

/// <summary>
/// One player of the match: the data the game server gave, and what stands for the player on the
/// board and the screen.
/// </summary>
public class PlayerController
{
    public GamePlayerData GamePlayerData;
    /// <summary>
    /// The colour of the player's buildings and arrows, 1 to 4 by the order of the match's players.
    /// </summary>
    public int MybuildingColor;
    /// <summary>
    /// The player's model and its picture on the board; markers follow the picture when there is
    /// one.
    /// </summary>
    public GameObject ModelTemp;
    public UITexture ModelTexture;
    public Dice Dice = new Dice();
    public GameObject DoubleTollEff;
    public GameObject RecommendPosArrow;
}
