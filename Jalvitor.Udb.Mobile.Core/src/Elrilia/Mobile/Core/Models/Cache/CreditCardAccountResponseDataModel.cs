/*
 * Holds a BankAccountsResponse payload with the shared set of refresh fields: start and end times,
 * state, status and a wait time. Every setter writes through SetValue, and no member derives one
 * value from another.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using Jalvitor.Udb.Models.Accounts;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class CreditCardAccountResponseDataModel : IDataModel<BankAccountsResponse>
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        BankAccountsResponse model;
        public BankAccountsResponse Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue; the Model setter does not stamp it.
        /// </summary>
        DateTime lastRefreshTimeEnd;
        public DateTime LastRefreshTimeEnd
        {
            get => lastRefreshTimeEnd;
            set
            {
                SetValue(ref lastRefreshTimeEnd, value);
            }
        }

        DateTime lastRefreshTimeStart;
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
        /// <summary>
        /// Stored on its own, with no link to ModelState.
        /// </summary>
        ModelStatus modelStatus;
        public ModelStatus ModelStatus
        {
            get => modelStatus;
            set
            {
                SetValue(ref modelStatus, value);
            }
        }
        
        /// <summary>
        /// Zero by default, and any int is accepted; the meaning of the number is left to whatever
        /// reads it.
        /// </summary>
        int refreshWaitTime;
        public int RefreshWaitTime
        {
            get => refreshWaitTime;
            set
            {
                SetValue(ref refreshWaitTime, value);
            }
        }     
        
    }
}
