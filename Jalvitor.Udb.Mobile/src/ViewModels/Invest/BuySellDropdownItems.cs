/*
 * Holds one shared instance, built once in the static constructor, that carries the Command a
 * dropdown sheet invokes on selection, plus share-count values. The buy/sell view model replaces
 * SelectedItem before each sheet opens.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed class BuySellDropdownItems
    {
        #region Fields
        private static readonly BuySellDropdownItems _instance;
        private Command _selectedItem;
        public double MaxAmountSharesShowingAONOption;
        private int _amountShares;

        #endregion

        /// <summary>
        /// Private, so Instance is the only way to reach an object of this type.
        /// </summary>
        private BuySellDropdownItems()
        {
        }

        #region Properties
        public static BuySellDropdownItems Instance => _instance;

        public Command SelectedItem
        {
            get => _selectedItem;
            set => _selectedItem = value;
        }

        public int AmountShares
        {
            get { return _amountShares; }
            set { _amountShares = value; }
        }

        #endregion

        #region Constructors
        static BuySellDropdownItems()
        {
            _instance = new BuySellDropdownItems();
        }
        #endregion
    }
}
