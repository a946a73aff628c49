/*
 * Holds a sequence of CompanyTitle items as an IDataModel<IEnumerable<CompanyTitle>>, plus refresh
 * start and end timestamps, state, status and a wait time. Every setter passes its field by
 * reference to SetValue, and every getter returns the stored field as it is.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.Person;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class CompanyTitleResponseDataModel : IDataModel<IEnumerable<CompanyTitle>>
    {
        /// <summary>
        /// Null until assigned, which is not the same as an empty sequence, so code enumerating
        /// Model must check for null first.
        /// </summary>
        IEnumerable<CompanyTitle> model;
        public IEnumerable<CompanyTitle> Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue.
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

        /// <summary>
        /// Set independently of LastRefreshTimeEnd; no ordering between the two is kept here.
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
        /// Defaults to 0, and any int is accepted.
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
