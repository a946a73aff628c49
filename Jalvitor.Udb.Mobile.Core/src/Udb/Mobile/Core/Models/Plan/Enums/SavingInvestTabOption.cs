namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Enums
{
    /// <summary>
    /// Saving is 0, so an unset tab value means Saving.
    /// </summary>
    public enum SavingInvestTabOption
    {
        Saving,
        Investment,
        Retirement,
        account,
        checking,
        savings,
        investment,
        /// <summary>The saving and investing chart's tabs: net worth, savings, investing (and Retirement above).</summary>
        Networth,
        Savings,
        Investing
    }
}
