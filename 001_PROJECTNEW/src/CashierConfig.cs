/// <summary>
/// The cashier's settings for the open table (TableDataManager.GetCashierConfig).
/// </summary>
public class CashierConfig
{
    public bool isAddCashEnabled;
}
