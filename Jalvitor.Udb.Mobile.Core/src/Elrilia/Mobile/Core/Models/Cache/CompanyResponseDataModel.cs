/*
 * Holds one Company from the clearing models with the same refresh bookkeeping as the other models
 * in this namespace: two timestamps, state, status and a wait time. The properties are plain
 * pass-throughs whose setters all call SetValue.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using Jalvitor.Udb.Models.JalvitorClearing;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class CompanyResponseDataModel : IDataModel<Company>
    {
        /// <summary>
        /// A single Company reference, null until first set.
        /// </summary>
        Company model;
        public Company Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        /// <summary>
        /// Starts at DateTime.MinValue; the Model setter does not touch it.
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
        /// Independent of ModelState; no combination of the two is checked here.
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
        /// No range is enforced, so negative values go straight to SetValue.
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
