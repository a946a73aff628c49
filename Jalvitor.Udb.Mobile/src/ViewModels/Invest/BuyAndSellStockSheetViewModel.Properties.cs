/*
 * Sheet view model that reads which buy/sell form field opened it, then builds a radio list for
 * that field with the current choice marked. ApplyQueryAttributes has to run before Initialize,
 * because Initialize switches on SelectedItem and passes IsBuyStock to the order type populator.
 * SelectedItem is a string split on the colon constant. Its first segment names the field and its
 * last segment is the selected row number. The populators in the other half of the class replace
 * SheetItems, and ReturnValues writes the chosen row back before going back.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// Represents buy and sell stock sheet view model.
    /// </summary>
    public sealed partial class BuyAndSellStockSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        /// <summary>
        /// Every dependency goes to the base; this half of the class keeps no state of its own
        /// beyond the auto-properties below.
        /// </summary>
        public BuyAndSellStockSheetViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets the value of item select command.
        /// </summary>
        public ICommand ItemSelectCommand
        {
            get;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets or sets the value of sheet items.
        /// </summary>
        public ObservableCollection<ActionSheetItem> SheetItems
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets or sets the value of title.
        /// </summary>
        public string Title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets or sets the value of title automation id.
        /// </summary>
        public string TitleAutomationID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets or sets the value of description.
        /// </summary>
        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets or sets the value of is select buy stock.
        /// </summary>
        public bool IsBuyStock
        {
            // Set only by ApplyQueryAttributes. Initialize reads it to choose between the two-row
            // buy list and the three-row sell list.
            get;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        #endregion

        #region IQueryAttributable

        /// <summary>
        /// Applies the query attributes using the specified query.
        /// </summary>
        /// <param name="query">The query.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // This uses the indexer rather than TryGetValue, so the query must carry the selected
            // item key; without it the dictionary lookup throws KeyNotFoundException.
            SelectedItem = query[Navigation.SelectedItem];
            // A missing key leaves IsBuyStock false, which later produces the three-row sell list.
            // A present value must parse as a bool, such as "True" or "false", or bool.Parse
            // throws FormatException.
            IsBuyStock = query.TryGetValue(RouteConstants.IsBuyStockKey, out var isBuy) && bool.Parse(isBuy);
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Initialize()
        {
            // A null SelectedItem gives a null switch value, which matches no case and lands in
            // default, leaving SheetItems and Title untouched. The first segment after splitting
            // on the colon constant picks the case.
            switch (SelectedItem?.Split(new string[] { Constants.Common.COLON }, StringSplitOptions.None).First())
            {
                // Example: the order type key, the colon constant and 2 split into two segments.
                // The first matches here and the last parses to 2, which marks the limit row.
                case Strings.BuyAndSellStock.ORDER_TYPE_ITEM:
                    Title = SQ.V1.Large.ADD_ITEM_LABEL_ORDER_TYPE;
                    TitleAutomationID = string.Join(Separators.DASH_JOIN, BuyAndSellStockContentPage.SELECT_ORDER_TYPE_HEADER, Separators.PAGE_TITLE_LABEL);
                    // Only the last segment is read, so with more than two segments everything in
                    // between is ignored. A non-numeric last segment makes int.Parse throw
                    // FormatException.
                    var selectedOrderTypeItem = int.Parse(SelectedItem.Split(new string[] { Constants.Common.COLON }, StringSplitOptions.None).Last());
                    // IsBuyStock must already hold the query value here; the order of
                    // ApplyQueryAttributes then Initialize is what gives the buy list two rows.
                    PopulateOrderType(selectedOrderTypeItem, IsBuyStock);
                    break;

                // Fill type takes no buy/sell flag; its list is the same for both sides.
                case Strings.BuyAndSellStock.FILL_TYPE_ITEM:
                    Title = SQ.V1.Large.FILL_TYPE_SHEET_TITLE;
                    TitleAutomationID = string.Join(Separators.DASH_JOIN, BuyAndSellStockContentPage.SELECT_FILL_TYPE_HEADER, Separators.PAGE_TITLE_LABEL);
                    var fillTypeItem = int.Parse(SelectedItem.Split(new string[] { Constants.Common.COLON }, StringSplitOptions.None).Last());
                    PopulateFillType(fillTypeItem);
                    break;
                // Good until also parses the last segment as a 1-based row number and ignores
                // IsBuyStock.
                case Strings.BuyAndSellStock.GOOD_UNTIL_ITEM:
                    Title = SQ.V1.Large.MOCK_TRADE_GOOD_UNTIL_LABEL;
                    TitleAutomationID = string.Join(Separators.DASH_JOIN, BuyAndSellStockContentPage.GOOD_UNTIL_HEADER, Separators.PAGE_TITLE_LABEL);
                    var goodUntilItem = int.Parse(SelectedItem.Split(new string[] { Constants.Common.COLON }, StringSplitOptions.None).Last());
                    PopulateGoodUntil(goodUntilItem);
                    break;

                // An unknown field name leaves the sheet with whatever SheetItems, Title and
                // description it already had.
                default:
                    break;
            }
        }
        #endregion
    }
}
