using UnityEngine;

namespace Assets.Script.GameObjEx
{
    /// <summary>
    /// One pass condition in a solo level's list: its description, and a mark once it is met.
    /// </summary>
    public class PassConditionItem : MonoBehaviour
    {
        public PassTypeEnum type;
        private bool _isFinish;

        public bool isFinish
        {
            get { return _isFinish; }
            set
            {
                _isFinish = value;
                transform.FindChild("Finish").gameObject.SetActive(value);
            }
        }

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
