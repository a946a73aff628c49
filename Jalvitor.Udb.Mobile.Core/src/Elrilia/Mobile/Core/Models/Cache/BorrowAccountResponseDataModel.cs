using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using Jalvitor.Udb.Models.Accounts;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class BorrowAccountResponseDataModel : IDataModel<BorrowAccountResponse>
    {
        BorrowAccountResponse model;
        /// <summary>
        /// Set through the property so SetValue sees the change. It can be null before the first
        /// fetch.
        /// </summary>
        public BorrowAccountResponse Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        DateTime lastRefreshTimeEnd;
        /// <summary>
        /// It defaults to DateTime.MinValue when no refresh has ended yet.
        /// </summary>
        public DateTime LastRefreshTimeEnd
        {
            get => lastRefreshTimeEnd;
            set
            {
                SetValue(ref lastRefreshTimeEnd, value);
            }
        }

        DateTime lastRefreshTimeStart;
        /// <summary>
        /// The end stamp is not tied to this one, so a start after the end means a refresh is still
        /// pending or did not complete.
        /// </summary>
        public DateTime LastRefreshTimeStart
        {
            get => lastRefreshTimeStart;
            set
            {
                SetValue(ref lastRefreshTimeStart, value);
            }
        }

        ModelState modelState;
        public ModelState ModelState
        {
            get => modelState;
            set
            {
                SetValue(ref modelState, value);
            }
        }
        ModelStatus modelStatus;
        public ModelStatus ModelStatus
        {
            get => modelStatus;
            set
            {
                SetValue(ref modelStatus, value);
            }
        }
        
        int refreshWaitTime;
        /// <summary>
        /// This is an unchecked int. Negative or zero waits pass straight through.
        /// </summary>
        public int RefreshWaitTime
        {
            get => refreshWaitTime;
            set
            {
                SetValue(ref refreshWaitTime, value);
            }
        }     

        decimal totalOutstandingBalanceLoan;
        /// <summary>
        /// It is kept apart from Model and never derived from it here, so the two can disagree. Its
        /// default of 0 cannot be told apart from a true zero balance.
        /// </summary>
        public decimal TotalOutstandingBalanceLoan
        {
            get => totalOutstandingBalanceLoan;
            set
            {
                SetValue(ref totalOutstandingBalanceLoan, value);
            }
        }

        Func<BorrowAccountResponse, bool> filter;
        /// <summary>
        /// The filter a vertical tile sets; Data is the model while it passes the filter (or no
        /// filter is set), else null.
        /// </summary>
        public void SetFilter(Func<BorrowAccountResponse, bool> predicate) => filter = predicate;
        public BorrowAccountResponse Data => model != null && (filter == null || filter(model)) ? model : null;
        /// <summary>The cached loans, one answer each (the scheduled transfer's details find a loan payment's loan here).</summary>
        public System.Collections.Generic.IEnumerable<BorrowAccountResponse> BorrowAccountResponse
            => System.Linq.Enumerable.Select(model?.AccountsAll ?? new System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.BorrowAccount>(), loan => new BorrowAccountResponse { Account = loan });
        /// <summary>
        /// It keeps no expiry: valid while its last refresh has ended (no refresh started after it).
        /// </summary>
        public bool IsValid => lastRefreshTimeEnd >= lastRefreshTimeStart;
    }
}
