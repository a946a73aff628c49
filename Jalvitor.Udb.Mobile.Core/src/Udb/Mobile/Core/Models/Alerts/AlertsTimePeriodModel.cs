using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// One time period choice for the alerts filter, with a range from start to end.
    /// </summary>
    public sealed class AlertsTimePeriodModel : ObservableObject
    {
        #region Public Constructors

        /// <summary>
        /// This construct the time period model for alerts screen
        /// </summary>
        public AlertsTimePeriodModel(AlertsTimePeriods timePeriod, DateTime fromDateTime, DateTime toDateTime, bool isSelected = false)
        {
            TimePeriod = timePeriod;
            FromDateTime = fromDateTime;
            // Ticks give a plain number for comparing and storing the range, in 100-nanosecond
            // units; one day is 864,000,000,000 ticks.
            FromDateTimeTicks = fromDateTime.Ticks;
            ToDateTime = toDateTime;
            ToDateTimeTicks = toDateTime.Ticks;
            IsSelected = isSelected;
        }

        #endregion Public Constructors

        #region Private Members

        /// <summary>
        /// Only IsSelected raises change notification; the range is fixed after construction unless
        /// set directly.
        /// </summary>
        private bool _isSelected;

        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// This defines the time period to be shown
        /// </summary>
        public AlertsTimePeriods TimePeriod { get; set; }

        /// <summary>
        /// This defines the time period to be shown
        /// </summary>
        public string DisplayTimePeriod { get; set; }

        /// <summary>
        /// This defines the from date for the time period
        /// </summary>
        public DateTime FromDateTime { get; set; }

        /// <summary>
        /// This defines the from date for the time period
        /// </summary>
        public long FromDateTimeTicks { get; set; }

        /// <summary>
        /// This defines the to date for the time period
        /// </summary>
        public DateTime ToDateTime { get; set; }

        /// <summary>
        /// This defines the to date for the time period
        /// </summary>
        public long ToDateTimeTicks { get; set; }

        /// <summary>
        /// This defines whether the item is selected
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }


        #endregion Public Properties

        /// <summary>
        /// The range from the first day to the last, of no named period.
        /// </summary>
        public AlertsTimePeriodModel(DateTime fromDate, DateTime toDate)
            : this(default, fromDate, toDate)
        {
        }

        /// <summary>
        /// A period of the alerts filter, named and dated by its initializer.
        /// </summary>
        public AlertsTimePeriodModel()
        {
        }

        public string Name { get; set; }

        public bool IsChecked { get => IsSelected; set => IsSelected = value; }

        public string DisplayName { get; set; }

        public DateTime StartDate { get => FromDateTime; set => FromDateTime = value; }

        public DateTime EndDate { get => ToDateTime; set => ToDateTime = value; }

        public bool IsQuartor { get; set; }

        /// <summary>
        /// A period the customer dates; its accounts can be filtered.
        /// </summary>
        public bool IsDefault { get; set; }

        public bool AccountsCanBeFiltered { get; set; }

        public DateTime FromDate => FromDateTime;

        public DateTime ToDate => ToDateTime;

        /// <summary>
        /// The date ranges of the answer for this period.
        /// </summary>
        public System.Collections.Generic.List<DateRange> ResponseDateTime { get; } = new System.Collections.Generic.List<DateRange>();

        /// <summary>
        /// The key of the period on the time period screen, and its text there.
        /// </summary>
        public AlertsTimePeriodKeyEnum ResourceKey { get; set; }

        public string ResourceValue { get; set; }

        /// <summary>
        /// The alerts list's period of that key: the last days of the app's filter setting, up to now.
        /// </summary>
        public static AlertsTimePeriodModel GetTimePeriodModel(AlertsTimePeriodKeyEnum key)
        {
            var filterDays = Convert.ToInt32(Jalvitor.Udb.Mobile.Core.Utilities.Constants.AppSettingsEnvironment.AlertsFilterDays);
            var name = Jalvitor.Udb.Mobile.Core.Utilities.Constants.AlertFilterTimePeriod.Last30Days;
            return new AlertsTimePeriodModel(DateTime.Now.AddDays(-filterDays), DateTime.Now)
            {
                ResourceKey = key,
                ResourceValue = name,
                Name = name,
                DisplayName = name
            };
        }

        public sealed class DateRange
        {
            public DateTime From { get; set; }

            public DateTime To { get; set; }
        }
    }
}
