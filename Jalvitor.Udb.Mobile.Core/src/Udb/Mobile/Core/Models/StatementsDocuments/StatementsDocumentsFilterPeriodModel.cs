using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// Statement/Documents Filter Period Model
    /// </summary>
    public sealed class StatementsDocumentsFilterPeriodModel : ObservableObject
    {
        private bool _isSelected;

        /// <summary>
        /// The bounds are DateTime tick values, 100-nanosecond units since 0001-01-01. The
        /// constructor does not check that From is before To.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StatementsDocumentsFilterPeriodModel(string displayTimePeriod, long fromDateTimeTicks, long toDateTimeTicks, bool isSelected = false)
        {
            this.DisplayTimePeriod = displayTimePeriod;
            this.FromDateTimeTicks = fromDateTimeTicks;
            this.ToDateTimeTicks = toDateTimeTicks;
            // Set through the property, so SetProperty runs even during construction; it raises
            // nothing because the value starts false.
            this.IsSelected = isSelected;
        }
        public StatementsDocumentsFilterPeriodModel()
        {
        }

        // The statements list names a period by its display text (a year).
        public string? Name { get => this.DisplayTimePeriod; set => this.DisplayTimePeriod = value; }
        public string? DisplayTimePeriod { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        // The filter screens read the period's name as its description.
        public string? Description => this.DisplayTimePeriod;
        public long FromDateTimeTicks { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public long ToDateTimeTicks { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public bool IsSelected { get => this._isSelected; [MethodImpl(MethodImplOptions.NoInlining)] set => SetProperty(ref this._isSelected, value); }

        // The statements filter screen names the period's title and its dates so.
        public string? StatementFilterPeriodTitle { get => this.DisplayTimePeriod; set => this.DisplayTimePeriod = value; }
        public (System.DateTime Start, System.DateTime End) StatementsFilterPeriodDateValue
        {
            get => (new System.DateTime(this.FromDateTimeTicks), new System.DateTime(this.ToDateTimeTicks));
            set { this.FromDateTimeTicks = value.Start.Ticks; this.ToDateTimeTicks = value.End.Ticks; }
        }
    }
}
