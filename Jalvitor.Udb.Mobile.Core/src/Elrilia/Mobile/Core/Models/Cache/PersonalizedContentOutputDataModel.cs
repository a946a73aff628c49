/*
 * Holds a PersonalizedContentOutput with refresh start and end times, state, status, a wait time
 * and an ExpirationDate, and implements IDataModelExtended next to
 * IDataModel<PersonalizedContentOutput>. Each setter writes through SetValue, and no getter reads
 * another field. Expiry and refresh times, if they are compared at all, are compared outside this
 * class.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class PersonalizedContentOutputDataModel : IDataModel<PersonalizedContentOutput>, IDataModelExtended
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        PersonalizedContentOutput model;
        public PersonalizedContentOutput Model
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
        /// LastRefreshTimeStart and LastRefreshTimeEnd start at DateTime.MinValue and are written
        /// independently.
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
        /// <summary>
        /// Separate from ModelState; each keeps its default until it is set.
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
        /// When unset it stays DateTime.MinValue, which is earlier than any real date, so a plain
        /// comparison with the current time treats it as already expired.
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
