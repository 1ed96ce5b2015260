/// <summary>
/// The wait screen over a payment under way, which the store closes (StoreModule.OnRefreshOrdersNum,
/// StoreUIControl.CloseWaitUI). Its view holds nothing the code reads.
/// </summary>
public class WaitUIControl : UIBase
{
}
