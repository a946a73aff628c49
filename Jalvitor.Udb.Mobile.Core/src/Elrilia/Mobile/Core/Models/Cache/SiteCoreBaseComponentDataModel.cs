/*
 * Holds a SiteCoreBaseComponentOutput with refresh timestamps, state, status, a wait time and an
 * ExpirationDate, and implements IDataModelExtended as well as
 * IDataModel<SiteCoreBaseComponentOutput>. All seven properties keep a private backing field and
 * assign it only through SetValue, with no logic across fields.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using Jalvitor.Udb.Mobile.Core.Models.Cache;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed partial class SiteCoreBaseComponentDataModel : IDataModel<SiteCoreBaseComponentOutput>, IDataModelExtended
    {
        /// <summary>
        /// Null until first set.
        /// </summary>
        SiteCoreBaseComponentOutput model;
        public SiteCoreBaseComponentOutput Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue, and the Model setter does not stamp it.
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
        /// Defaults to 0, and any int value passes through.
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
        /// The Model setter does not write this field, so a new payload keeps the old expiry until
        /// ExpirationDate is also set.
        /// </summary>
        DateTime expirationDate;
        public DateTime ExpirationDate
        {
            get => expirationDate;
            set
            {
                SetValue(ref expirationDate, value);
            }
        }

    }
}
