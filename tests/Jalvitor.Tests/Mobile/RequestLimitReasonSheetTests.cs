using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The limit-reason sheet offers its three periods once the navigation service has made its
    /// commands (the list used to be built by a method nothing called).
    /// </summary>
    public sealed class RequestLimitReasonSheetTests
    {
        [Fact]
        public void Sheet_OffersDailyWeeklyMonthly_OnceItsCommandsAreMade()
        {
            var sheet = new RequestLimitReasonSheetViewModel(null);

            sheet.InitializeCommands();

            Assert.Equal(new object[] { LimitRequestReasonOptionsEnum.Daily, LimitRequestReasonOptionsEnum.Weekly, LimitRequestReasonOptionsEnum.Monthly },
                sheet.Reasons.Select(r => r.UniqueId));
            Assert.NotNull(sheet.ReasonSelectedCommand);
        }
    }
}
