namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>
    /// What a tap on a selector card does on its screen: a trading type's card enables the
    /// trading account type screen's next button.
    /// </summary>
    public enum DashboardCommands
    {
        EnenableNextTrading
    }
}
