/*
 * Records a direct-deposit user action on a background task so that the caller is not held up
 * while the audit is sent. AuditActionAsync turns the enum value into its name, passes that name
 * to AuditAction, and then hands the returned success flag and the same name to HandleException.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DirectDeposit;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Logging;
using Xamarin.Essentials;
using Microsoft.AppCenter.Analytics;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    public sealed partial class AuditLogHelper : IAuditLogHelper
    {
        #region Members

        private readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;
        private readonly IErrorService _errorService;

        #endregion

        #region Constructors

        public AuditLogHelper(IDirectDepositServiceApiHandler directDepositServiceApiHandler,
                              IErrorService errorService)
        {
            _directDepositServiceApiHandler = directDepositServiceApiHandler;
            _errorService = errorService;
        }

        #endregion

        #region Public Methods

        public void AuditActionAsync(DirectDepositUserAction userActionEnum)
        {
            // ToString gives the enum member's name, and that one string is used both for the
            // audit call and for the handling of its result.
            string action = userActionEnum.ToString();
            
            // The task is started and not awaited, so AuditActionAsync returns before the audit
            // ends. The caller never sees the outcome; only the flag passed to HandleException
            // carries it.
            Task.Run(async () => {
                bool isSuccessful = await AuditAction(userActionEnum: action);          // Call this method in Run() to avoid blocking the request
                HandleException(userAction: action, isSuccessful: isSuccessful);
            }).Forget();
        }
        #endregion
    }
}
