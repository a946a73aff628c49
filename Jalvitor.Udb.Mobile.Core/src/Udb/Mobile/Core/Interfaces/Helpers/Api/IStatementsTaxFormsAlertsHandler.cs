/*
 * Declares adding, updating and listing statement and tax form alerts, in addition to the base
 * alert handler's members.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IStatementsTaxFormsAlertsHandler : IManageAlertsBaseApiHandler
    {
        /// <summary>
        /// Adding answers with an AlertResponse&lt;string&gt;, while updating answers with a plain
        /// string.
        /// </summary>
        Task<AlertResponse<string>> AddAlertAsync(CreateRuleBase createRule, StatementTaxFormAddUpdate addUpdate);
        Task<string> UpdateAlertAsync(UpdateRuleBase updateRule, StatementTaxFormAddUpdate addUpdate);
        /// <summary>
        /// The available alerts are fetched only when the returned delegate is invoked.
        /// </summary>
        System.Func<Task<List<UdbAvailableAlert>>> GetAvailableAlerts(CancellationToken cancellationToken = default);
    }
}
