/*
 * A singleton whose Initialize is empty, so calling it does nothing.
 */
using UnityEngine;

public class ButtonProtector : MonoSingleton<ButtonProtector>
{
    public void Initialize()
    {
    }
}
