/*
 * Holds a SitecoreRoute together with refresh start and end times, state, status, a wait time and
 * an ExpirationDate, as an IDataModel<SitecoreRoute> that also implements IDataModelExtended. Each
 * getter returns its own field, and each setter calls SetValue with a ref to that field, so one
 * property's write never involves another's field.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class SiteCoreRouteOutputDataModel : IDataModel<SitecoreRoute>, IDataModelExtended
    {
        /// <summary>
        /// Null before the first assignment.
        /// </summary>
        SitecoreRoute model;
        public SitecoreRoute Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        /// <summary>
        /// Starts at DateTime.MinValue, like LastRefreshTimeStart, and neither is checked against
        /// the other.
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
        /// Held apart from ModelState, and no pairing of the two is enforced.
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
        /// Defaults to DateTime.MinValue and is set independently of Model, so replacing the route
        /// does not update the expiry.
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
