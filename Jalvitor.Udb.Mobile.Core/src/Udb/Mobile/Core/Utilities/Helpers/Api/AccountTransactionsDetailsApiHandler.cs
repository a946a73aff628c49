/*
 * Fetches UDB categories through the manager service inherited from the base handler. Any
 * exception is logged with a short description and handed to the base's exception hook, and the
 * result then stays the empty fallback response.
 */
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

#pragma warning disable
namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Account Transactions Details API Handler Class
    /// </summary>
    public class AccountTransactionsDetailsApiHandler : BaseAccountTransactionsDetailsApiHandler, IAccountTransactionsDetailsApiHandler
    {
        #region Public Methods

        public async Task<UdbCategoryResponse> GetUdbCategoriesAsync(CancellationToken cancellationToken = default)
        {
            // The fallback: an empty response is what a failed call returns.
            UdbCategoryResponse udbCategoryResponse = new UdbCategoryResponse();
            

            try
            {
                // Cancellation through the token raises an exception that the catch below also
                // takes, so it is logged and passed to the hook like any other failure.
                udbCategoryResponse = await _udbManagerService.GetUdbCategoriesAsync(cancellationToken);
            }
            catch (Exception exception)
            {
                StringBuilder sb = new StringBuilder();
                _=sb.AppendLine("Exception in AccountTransactionsDetailsApiHandler");
                _=sb.AppendLine("GetUdbCategoriesAsync");
                _=sb.AppendLine("Cannot complete API Call to get UDB Categories");
                _=sb.AppendLine($"Exception error message: {exception.Message}");
                // Logs only the assembled text, one line each for class, method, purpose and
                // message.
                LogException($"{sb.ToString()}");
                OnExceptionFunction(exception);
            }

            return udbCategoryResponse;
        }

        #endregion
    }
}
