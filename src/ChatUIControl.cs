using UnityEngine;

/// <summary>
/// The chat screen's control; the match's bubbles use its text layout.
/// </summary>
public class ChatUIControl : UIBase
{
    /// <summary>
    /// Lays a chat line out on target's label: the sender's name, then the text.
    /// </summary>
    public void ParseStr(string sender, string info, Transform target, int depth, int maxWidth)
    {
        UILabel label = target.GetComponent<UILabel>();
        label.text = sender + info;
        label.width = maxWidth;
    }
}
