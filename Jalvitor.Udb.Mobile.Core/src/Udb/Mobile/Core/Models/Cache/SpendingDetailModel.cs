/*
 * Carries one spending breakdown row: an amount, its percentage share as a number and as text, a
 * category name, a color string, and a spending total with a rounded form. Every property is
 * independent storage; nothing here derives PercentageText from PercentageSplit or
 * SpendingTotalRound from SpendingTotal, so each pair stays consistent only if the caller sets
 * both, and setting PercentageSplit to 25 leaves PercentageText unchanged.
 */
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed partial class SpendingDetailModel : ObservableObject
    {
        private decimal _amount;

        /// <summary>
        /// The setter writes the field directly instead of going through ObservableObject's
        /// SetProperty, so assigning it raises no PropertyChanged; the same holds for every setter
        /// in this class.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return _amount;
            }

            set
            {
                _amount = value;
            }
        }

        private decimal _percentageSplit;

        public decimal PercentageSplit
        {
            get
            {
                return _percentageSplit;
            }

            set
            {
                _percentageSplit = value;
            }
        }

        private string _percentageText;

        public string PercentageText
        {
            get
            {
                return _percentageText;
            }

            set
            {
                _percentageText = value;
            }
        }

        private string _category;

        public string Category
        {
            get
            {
                return _category;
            }

            set
            {
                _category = value;
            }
        }

        public string Color { get; set; }

        private decimal _spendingTotal;

        public decimal SpendingTotal
        {
            get
            {
                return _spendingTotal;
            }

            set
            {
                _spendingTotal = value;
            }
        }

        private decimal _spendingTotalRound;

        public decimal SpendingTotalRound
        {
            get
            {
                return _spendingTotalRound;
            }

            set
            {
                _spendingTotalRound = value;
            }
        }

    }
}
