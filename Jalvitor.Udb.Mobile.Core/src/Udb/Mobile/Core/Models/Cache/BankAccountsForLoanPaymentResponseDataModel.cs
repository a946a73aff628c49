/*
 * Caches one BankAccountsForLoanPaymentResponse with the shared refresh bookkeeping. Unlike
 * BankAccountResponseDataModel, it has no expiration date, filter or IsValid check, so this type
 * alone gives no way to tell a stale entry from a fresh one.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class BankAccountsForLoanPaymentResponseDataModel :
        IDataModel<BankAccountsForLoanPaymentResponse>
    {
        BankAccountsForLoanPaymentResponse model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;

        /// <summary>
        /// Null is accepted and returned unchanged, and no default response is created.
        /// </summary>
        public BankAccountsForLoanPaymentResponse Model { get => model; set => model = value; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
    }
}
