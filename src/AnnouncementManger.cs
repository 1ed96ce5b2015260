/*
 * A singleton whose Initialize is empty, so calling it does nothing.
 */
using UnityEngine;

public class AnnouncementManger : MonoSingleton<AnnouncementManger>
{
    public void Initialize()
    {
    }
}
