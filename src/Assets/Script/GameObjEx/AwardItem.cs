using UnityEngine;

namespace Assets.Script.GameObjEx
{
    /// <summary>
    /// One award box of a solo level's result: the item inside and its cover.
    /// </summary>
    public class AwardItem : MonoBehaviour
    {
        public bool selected;
        public ItemData infomation;

        public void UpdateItem(ItemData data)
        {
            infomation = data;
        }

        public void OpenAwardBox()
        {
            transform.FindChild("Box").gameObject.SetActive(false);
        }

        /// <summary>
        /// Shows what the box held without opening it for the player.
        /// </summary>
        public void HideBox()
        {
            transform.FindChild("Box").gameObject.SetActive(false);
        }
    }
}
