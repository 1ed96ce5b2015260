using UnityEngine;

/// <summary>
/// Destroys an object after a while.
/// </summary>
public class DestroyObj : MonoBehaviour
{
    public static void Begin(GameObject go, float time)
    {
        Destroy(go, time);
    }
}
