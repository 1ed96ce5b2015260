// Stand-in for the iTween animation plugin: tweens finish at once.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInQuart,
        easeOutQuart
    }

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            table[args[i]] = args[i + 1];
        }
        return table;
    }

    /// <summary>
    /// Keys other than scale, such as a completion callback, are ignored; iTween would use them.
    /// </summary>
    public static void ScaleTo(GameObject target, Hashtable args)
    {
        if (args["scale"] is Vector3 scale)
        {
            target.transform.localScale = scale;
        }
    }
}
