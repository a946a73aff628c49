/*
 * Holds a PFM categories response, referenced by its fully qualified type name, together with
 * refresh start and end timestamps, a state, a status and a wait time. Each setter writes through
 * SetValue, and no member reads or derives from another.
 */
using Jalvitor.Elrilia.Models.AccountAggregation;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class CategoriesResponseDataModel : IDataModel<Jalvitor.Udb.Models.AccountAggregation.PFM.PfmCategoriesResponse>
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        Jalvitor.Udb.Models.AccountAggregation.PFM.PfmCategoriesResponse model;
        public Jalvitor.Udb.Models.AccountAggregation.PFM.PfmCategoriesResponse Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        /// <summary>
        /// LastRefreshTimeEnd and LastRefreshTimeStart both start at DateTime.MinValue, and this
        /// class places no order between them.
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
        /// ModelStatus sits beside ModelState as a separate value; setting one leaves the other
        /// untouched.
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
        /// Defaults to 0 and takes any int.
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
