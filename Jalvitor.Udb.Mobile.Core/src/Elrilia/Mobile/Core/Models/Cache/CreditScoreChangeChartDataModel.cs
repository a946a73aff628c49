/*
 * Holds a credit-score change chart response, aliased from UdbCreditScoreChangeChartDataResponse,
 * with refresh start and end times, state, status, a wait time and a decimal
 * TotalOutstandingBalanceLoan. Each property is a direct read of its field and a write through
 * SetValue. The balance is therefore stored as supplied and is never computed from the chart data.
 */
using ElriliaCreditScoreChangeChartDataResponse = Jalvitor.Udb.Models.CreditScores.UdbCreditScoreChangeChartDataResponse;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class CreditScoreChangeChartDataModel : IDataModel<ElriliaCreditScoreChangeChartDataResponse>
    {
        /// <summary>
        /// Null until first assigned.
        /// </summary>
        ElriliaCreditScoreChangeChartDataResponse model;
        public ElriliaCreditScoreChangeChartDataResponse Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        DateTime lastRefreshTimeEnd;
        public DateTime LastRefreshTimeEnd
        {
            get => lastRefreshTimeEnd;
            set
            {
                SetValue(ref lastRefreshTimeEnd, value);
            }
        }

        /// <summary>
        /// Both refresh times default to DateTime.MinValue, and no order between them is enforced.
        /// </summary>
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
        /// Any int, zero by default.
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
        
        /// <summary>
        /// Defaults to 0m; decimal keeps the amount exact, and a value of any sign is accepted.
        /// </summary>
        decimal totalOutstandingBalanceLoan;
        public decimal TotalOutstandingBalanceLoan
        {
            get => totalOutstandingBalanceLoan;
            set
            {
                SetValue(ref totalOutstandingBalanceLoan, value);
            }
        }
    }
}
