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

        /// <summary>
        /// Puts the item in the box, covered: its picture and how many.
        /// </summary>
        public void UpdateItem(ItemData data)
        {
            infomation = data;
            string icon = data.type == ItemData.Gold ? "gold" : data.type == ItemData.Diamond ? "diamond" : "item" + data.id;
            transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
            transform.FindChild("Num").GetComponent<UILabel>().text = CommonFunction.GetMoneyString(data.num);
            transform.FindChild("Box").gameObject.SetActive(true);
            transform.FindChild("Selected").gameObject.SetActive(selected);
        }

        /// <summary>
        /// The box the player picked opens on what it holds.
        /// </summary>
        public void OpenAwardBox()
        {
            transform.FindChild("Box").gameObject.SetActive(false);
            transform.FindChild("Selected").gameObject.SetActive(selected);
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
