using UnityEngine;

/// <summary>
/// Sits on a tab toggle of a screen; the screen keeps a reference to it.
/// </summary>
public class UIToggleChangeFontSize : MonoBehaviour
{
}
