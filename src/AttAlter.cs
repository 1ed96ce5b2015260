using System.Collections.Generic;

/// <summary>
/// The attributes the outfit on the model gives, shown on the outfit screen.
/// </summary>
public class AttAlter
{
    /// <summary>
    /// Sums the charm of every avatar the model wears, owned or tried on from the shop.
    /// </summary>
    public void GetShopAvatarAttrubute()
    {
        int charm = 0;
        List<AvatarData> worn = MonoSingleton<Boot>.Instance.NativeUserControl.AvaManager.WornAvatars;
        for (int i = 0; i < worn.Count; i++)
        {
            charm += worn[i].Charm;
        }
        Singleton<UISystem>.Instance.FashionUI._ui.Charm.text = charm.ToString();
    }
}
