// Stand-in for NGUI's layout helpers (UIGrid, UIScrollView, UIDragScrollView, UIFollowTarget, UIPlaySound): held state, no drawing.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public bool repositionNow;

    public void Reposition()
    {
        repositionNow = false;
    }
}

public class UIScrollView : MonoBehaviour
{
    public void ResetPosition()
    {
    }
}

public class UIDragScrollView : MonoBehaviour
{
}

public class UIFollowTarget : MonoBehaviour
{
    public Transform target;
}

public class UIPlaySound : MonoBehaviour
{
}
