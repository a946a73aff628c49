using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Invest Chart Initialisation Helper
    /// </summary>
    public sealed class InvestInitChartHelper : IInvestInitChartHelper { }
}
