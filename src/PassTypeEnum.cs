/// <summary>
/// The kinds of a solo level's pass conditions, as the server numbers them.
/// </summary>
public enum PassTypeEnum
{
    None = 0,
    Normal = 1,
    AssetsEnough = 2,
    CashEnough = 3,
    LandEnough = 4,
    LandMarkEnough = 5,
    Bankruptcy = 6,
    BuildLandMarkInRound = 7,
    ThreeColor = 8,
    OneArea = 9,
    Park = 10
}
