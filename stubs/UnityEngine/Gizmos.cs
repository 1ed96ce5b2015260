// Stand-in for Unity's Gizmos: nothing is drawn; each call is recorded in Gizmos.Calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Gizmos
    {
        public static readonly List<string> Calls = new List<string>();

        public static Color color { get; set; } = Color.white;

        public static void DrawWireSphere(Vector3 center, float radius)
        {
            Calls.Add("DrawWireSphere " + center + " " + radius);
        }
    }
}
