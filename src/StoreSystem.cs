/*
 * A store singleton whose Initialize does nothing.
 */
using UnityEngine;

public class StoreSystem : MonoSingleton<StoreSystem>
{
    public void Initialize()
    {
    }
}
