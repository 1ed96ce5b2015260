using UnityEngine;

namespace Assets.Script.GameObjEx
{
    /// <summary>
    /// One pass condition in a solo level's list.
    /// </summary>
    public class PassConditionItem : MonoBehaviour
    {
        public PassTypeEnum type;
        public bool isFinish;

        public void Reset()
        {
            type = PassTypeEnum.None;
            isFinish = false;
        }

        public void UpdateDesc(string desc)
        {
            transform.FindChild("Desc").GetComponent<UILabel>().text = desc;
        }
    }
}
