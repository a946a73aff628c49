/*
 * Holds one choice of the time period filter: its display name, period kind, start and end dates,
 * filter type, and whether it is picked and whether it can be picked.
 */
using System;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Spending
{
    /// <summary>
    /// It represents each time periods of filter by time period page
    /// </summary>
    public sealed class FilterTimePeriod : ObservableObject
    {
        /// <summary>
        /// Backing field of IsSelected, declared apart from that property.
        /// </summary>
        bool _isSelected;


        string name;
        public string Name { get => name; set => name = value; }


        TimePeroid timePeroid;
        public TimePeroid TimePeroid { get => timePeroid; set => timePeroid = value; }


        string acronymName;
        public string AcronymName { set => acronymName = value; }


        DateTime startDate;
        /// <summary>
        /// StartDate and EndDate are stored as given; nothing checks that the start comes before
        /// the end.
        /// </summary>
        public DateTime StartDate { get => startDate; set => startDate = value; }


        DateTime endDate;
        public DateTime EndDate { get => endDate; set => endDate = value; }


        public bool IsSelected { get => _isSelected; set => _isSelected = value; }

        /// <summary>The period's key as the spending calls read it (This_Month, Last_Month).</summary>
        public string Value { get; set; }

        /// <summary>
        /// Fully qualified because TimeFilterPeriodType lives in the Enums namespace, which this
        /// file does not import.
        /// </summary>
        Jalvitor.Udb.Mobile.Core.Enums.TimeFilterPeriodType timePeriodFilterType;
        public Jalvitor.Udb.Mobile.Core.Enums.TimeFilterPeriodType TimePeriodFilterType { get => timePeriodFilterType; set => timePeriodFilterType = value; }


        bool isSelectable;
        public bool IsSelectable { get => isSelectable; set => isSelectable = value; }
    }
}
