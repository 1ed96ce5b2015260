// Stand-in for Unity's Collider, BoxCollider and Animation components: state holders, nothing simulated.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class Animation : Behaviour
    {
        // Clips finish at once.
        public bool Play(string animation)
        {
            return true;
        }
    }
}
