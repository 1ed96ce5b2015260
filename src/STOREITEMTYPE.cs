/// <summary>
/// The store's tabs, as the ItemType column of the store table numbers them.
/// </summary>
public enum STOREITEMTYPE
{
    Gold = 1,
    Diamond,
    HP,
    SkillBook,
    Bean
}
