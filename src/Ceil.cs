using UnityEngine;

/// <summary>
/// One cell of the board: where it lies and what stopping on it does.
/// </summary>
public class Ceil
{
    public int CeilId;
    public CeilStyle Style;
    /// <summary>
    /// The middle of the cell on the board, which the markers and tips follow.
    /// </summary>
    public Transform CeilCenter;
    public CeilAction Action;
}
