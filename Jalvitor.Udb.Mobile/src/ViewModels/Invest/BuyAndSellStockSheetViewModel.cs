/*
 * Builds the radio rows for each sheet type and hands a chosen row back to the calling page. Each
 * populator replaces SheetItems with a new collection, and marks the row whose id string equals
 * the number parsed in Initialize. Every row shares LeftSheetIconClickedCommand. ReturnValues
 * indexes SheetItems by position, so it always reads whichever list the last populator built.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class BuyAndSellStockSheetViewModel
    {
        #region Populators

        /// <summary>
        /// Buy sheets offer only market and limit orders; sell sheets add stop limit (the types the
        /// form's OrderTypeItemChangeAction takes). Item ids start at 1 and follow list position,
        /// which ReturnValues relies on.
        /// </summary>
        private void PopulateOrderType(int selectedOrderTypeItem, bool isBuyStock)
        {
            // The collection is replaced rather than edited, so a binding to SheetItems sees one
            // new list per populate call. Example: a sell sheet with 3 selected yields three rows
            // with only the stop limit row marked. A buy sheet given 3 marks nothing.
            SheetItems = isBuyStock switch
            {
                true => new ObservableCollection<ActionSheetItem>
                {
                    new ActionSheetItem("1", SQ.V1.Large.ORDER_TYPE_MARKET_CAPTION, string.Empty, false,default,LeftSheetIconClickedCommand,showRadioButtons: true, isSelected: selectedOrderTypeItem == 1),
                    new ActionSheetItem("2", SQ.V1.Large.ORDER_TYPE_LIMIT_CAPTION, string.Empty, false,default,LeftSheetIconClickedCommand, showRadioButtons: true, isSelected: selectedOrderTypeItem == 2),
                },
                _ => new ObservableCollection<ActionSheetItem>
                {
                    new ActionSheetItem("1", SQ.V1.Large.ORDER_TYPE_MARKET_CAPTION, string.Empty, false,default,LeftSheetIconClickedCommand,showRadioButtons: true, isSelected: selectedOrderTypeItem == 1),
                    new ActionSheetItem("2", SQ.V1.Large.ORDER_TYPE_LIMIT_CAPTION, string.Empty, false,default,LeftSheetIconClickedCommand, showRadioButtons: true, isSelected: selectedOrderTypeItem == 2),
                    new ActionSheetItem("3", SQ.V1.Large.ORDER_TYPE_STOP_LIMIT_CAPTION, string.Empty, false,default,LeftSheetIconClickedCommand, showRadioButtons: true, isSelected: selectedOrderTypeItem == 3),
                }
            };
        }

        /// <summary>
        /// The selected value is 1-based; any other number leaves every item unselected. The rows are
        /// the fill types the form has (partial fill, all or none): no fill or kill.
        /// </summary>
        private void PopulateFillType(int selectedFillTypeItem)
        {
            // Rows 1 and 2 match the selected number exactly; 0 or anything above 2 leaves no
            // radio marked.
            SheetItems = new ObservableCollection<ActionSheetItem>
            {
                new ActionSheetItem("1", SQ.V1.Large.MOCK_MODIFY_GOOD_UNTIL_ITEM_ONE, string.Empty, false,default,LeftSheetIconClickedCommand,showRadioButtons: true, isSelected: selectedFillTypeItem == 1),
                new ActionSheetItem("2", SQ.V1.Large.MOCK_MODIFY_GOOD_UNTIL_ITEM_TWO, string.Empty, false,default,LeftSheetIconClickedCommand, showRadioButtons: true, isSelected: selectedFillTypeItem == 2),
            };
        }

        /// <summary>
        /// The good until sheet gets two rows. The parameter is matched 1-based exactly as in the
        /// fill type list, so only 1 or 2 mark a row.
        /// </summary>
        private void PopulateGoodUntil(int selectedFillTypeItem)
        {
            SheetItems = new ObservableCollection<ActionSheetItem>
            {
                new ActionSheetItem("1", SQ.V1.Large.MOCK_MODIFY_GOOD_UNTIL_ITEM_ONE, string.Empty, false,default,LeftSheetIconClickedCommand,showRadioButtons: true, isSelected: selectedFillTypeItem == 1),
                new ActionSheetItem("2", SQ.V1.Large.MOCK_MODIFY_GOOD_UNTIL_ITEM_TWO, string.Empty, false,default,LeftSheetIconClickedCommand, showRadioButtons: true, isSelected: selectedFillTypeItem == 2),
            };
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The id is treated as 1-based and turned into a list position. It must run from 1 to the
        /// row count, or the collection indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private void ReturnValues(int id)
        {
            // The value sent back is the row title, the colon constant, then id - 1. Example: id 2
            // on the order type list sends the limit caption, the colon, and 1.
            _queryAttributes.Add(Navigation.SelectedItem, $"{SheetItems[id - 1].Title}{Constants.Common.COLON}{(id - 1)}");
            // GoBackAsync is called without await, so ReturnValues returns before navigation
            // completes.
            GoBackAsync();
        }

        #endregion
    }
}
