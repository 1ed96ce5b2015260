// Stand-in for Unity's Transform: the hierarchy (parent, children, path lookup) and plainly stored position and scale.
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;

        internal Transform()
        {
        }

        public Transform parent
        {
            get { return parentT; }
            set
            {
                Vector3 world = position;
                Engine.Reparent(this, value);
                position = world;
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        // World values add up the parents' positions only; scale is not composed.
        public Vector3 position
        {
            get { return parentT == null ? localPosition : parentT.position + localPosition; }
            set { localPosition = parentT == null ? value : value - parentT.position; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                Transform next = null;
                foreach (Transform child in t.children)
                {
                    if (child.gameObject.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                // Unity's Find gives null for a missing child; here, under a placeholder parent,
                // the missing child is made on the spot and the walk goes on.
                if (next == null)
                {
                    if (!t.gameObject.placeholder)
                    {
                        return null;
                    }
                    GameObject made = new GameObject(part, true);
                    made.placeholder = true;
                    Engine.Reparent(made.transform, t);
                    next = made.transform;
                }
                t = next;
            }
            return t;
        }

        public Transform FindChild(string path)
        {
            return Find(path);
        }

        internal bool IsChildOf(Transform p)
        {
            for (Transform t = this; t != null; t = t.parentT)
            {
                if (t == p)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
