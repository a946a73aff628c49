/*
 * Holds a string payload as an IDataModel<string>, alongside two refresh timestamps, a state, a
 * status and a wait time. Every setter writes its own backing field through SetValue instead of
 * assigning it directly. Nothing here links one field to another, so keeping them consistent falls
 * to the code that sets them.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;


namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{

    public sealed partial class BoardingResponseDataModel : IDataModel<string>
    {
        /// <summary>
        /// The stored payload, null until first assigned.
        /// </summary>
        string model;
        public string Model
        {
            get => model;
            set
            {
                SetValue(ref model, value);
            }
        }

        /// <summary>
        /// Both timestamps start at DateTime.MinValue, so before any assignment they compare equal.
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
        /// Any int, including zero or a negative value, is accepted, and no unit or range is
        /// enforced here.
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
