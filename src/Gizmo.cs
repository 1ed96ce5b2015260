/*
 * Draws a red wire sphere of radius 0.2 at this object's position in the Scene view.
 */
using UnityEngine;

public class Gizmo : MonoBehaviour
{

    void OnDrawGizmos()
    {
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(transform.position, 0.2f);
    }

}
