/*
 * Holds a sequence of Country entries together with refresh start and end times, a state, a status
 * and a wait time. The getters return the stored fields unchanged and the setters go through
 * SetValue, so the class adds no logic of its own between writes.
 */
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.Generic;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class CountryResponseDataModel : IDataModel<IEnumerable<Country>>
    {
        /// <summary>
        /// The getter returns the stored sequence itself, which is null before the first
        /// assignment.
        /// </summary>
        IEnumerable<Country> model;
        public IEnumerable<Country> Model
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
        /// Both refresh times start at DateTime.MinValue and can be set in any order.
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

        /// <summary>
        /// ModelState and ModelStatus are separate fields, and changing one does not touch the
        /// other.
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
