/*
 * Holds a credit-profile trade-lines response, the UdbCreditProfileTradeLinesResponse type under a
 * local alias, with refresh start and end times, state, status and a wait time. All six properties
 * read their backing field directly and assign it only through SetValue.
 */
using ElriliaCreditProfileTradeLinesResponse = Jalvitor.Udb.Models.CreditScores.UdbCreditProfileTradeLinesResponse;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class CreditProfileTradeLinesDataModel : IDataModel<ElriliaCreditProfileTradeLinesResponse>
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        ElriliaCreditProfileTradeLinesResponse model;
        public ElriliaCreditProfileTradeLinesResponse Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        /// <summary>
        /// Starts at DateTime.MinValue, as does LastRefreshTimeStart.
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

        /// <summary>
        /// Set separately from ModelStatus and from the timestamps.
        /// </summary>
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
        
        /// <summary>
        /// Defaults to 0, with no range check.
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
