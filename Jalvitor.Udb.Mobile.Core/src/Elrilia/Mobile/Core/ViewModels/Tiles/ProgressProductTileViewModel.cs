/*
 * Holds the state for a tile that shows an amount used against a limit, both as a bar and as
 * currency text. The amount setters notify bindings, and Progress derives the bar's fill from
 * them. FormatProgressStatusValues has to be called after the amounts change, because it refreshes
 * both the status text and Progress.
 */
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    public sealed class ProgressProductTileViewModel : ProductTileBaseViewModel
    {
        /// <summary>
        /// Replacing the whole collection through ProductTileItems clears Initialized; adding or
        /// removing items inside the collection does not.
        /// </summary>
        private ObservableRangeCollection<ProgressProductTileModel> _productTileItems;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgressProductTileViewModel()
        {
        }

        private decimal _currentAmount;
        private decimal _limitAmount;
        private string _progressStatus;

        // The amount used of a limit, the limit, the share past which the amount shows in the
        // progress colour's warning, and the bar's colour.
        public decimal CurrentAmount { get => _currentAmount; set => SetProperty(ref _currentAmount, value); }
        public decimal LimitAmount { get => _limitAmount; set => SetProperty(ref _limitAmount, value); }
        /// <summary>
        /// These are plain auto-properties, so changing them after a view binds raises no change
        /// notification.
        /// </summary>
        public decimal ProgressThreshold { get; set; }
        public Xamarin.Forms.Color ProgressColor { get; set; }
        public string ProgressStatus { get => _progressStatus; set => SetProperty(ref _progressStatus, value); }
        /// <summary>
        /// Computed on each read and never announced by the amount setters. A zero limit returns 0
        /// instead of letting decimal division throw DivideByZeroException; 50 of 500 gives 0.1,
        /// and an amount above the limit gives more than 1.
        /// </summary>
        public double Progress => LimitAmount == 0 ? 0 : (double)(CurrentAmount / LimitAmount);

        /// <summary>The used amount of the limit as text (for example "$50.00 / $500.00").</summary>
        public void FormatProgressStatusValues()
        {
            // A fixed en-US culture keeps the currency symbol and separators from following the
            // device culture.
            var culture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            ProgressStatus = $"{CurrentAmount.ToString("C", culture)} / {LimitAmount.ToString("C", culture)}";
            // Needed because Progress has no notifying setter of its own, so bindings would
            // otherwise keep the old ratio.
            OnPropertyChanged(nameof(Progress));
        }

        public ObservableRangeCollection<ProgressProductTileModel> ProductTileItems
        {
            get => _productTileItems;
            set
            {
                _productTileItems = value;
                // Runs before the property change is raised, so handlers of that event already see
                // Initialized as false.
                OnProductTileItemsChanged();
                OnPropertyChanged();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnProductTileItemsChanged()
        {
            Initialized = false;
        }
    }
}
