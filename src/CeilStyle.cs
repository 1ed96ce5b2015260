/// <summary>
/// What a board cell is, the map table's land_type.
/// </summary>
public enum CeilStyle
{
    Start = 1,
    City = 2,
    Park = 3,
    Prison = 4,
    Chance = 5,
    Olympic = 6,
    Airport = 7,
    Revenue = 8,
    Game = 9
}
