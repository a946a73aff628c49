using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Invests Transaction and Account Information Helper
    /// </summary>
    public sealed class InvestmentItemDetailsHelper : IInvestmentItemDetailsHelper { }
}
