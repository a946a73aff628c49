using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The sheet's names the two pieces read: the choice it opens on ("kind:number", the kind its
    /// sheet type's name), the row taps, the value it hands back and the names of its texts and
    /// automation ids.
    /// </summary>
    public sealed partial class BuyAndSellStockSheetViewModel
    {
        /// <summary>
        /// The key of the choice in the sheet's query and in the value it hands back.
        /// </summary>
        public new static class Navigation
        {
            public const string SelectedItem = nameof(SelectedItem);
        }

        /// <summary>
        /// The sheet kinds: the names of the form's sheet types (Core.Constants.ActionSheetSource).
        /// </summary>
        public static class Strings
        {
            public static class BuyAndSellStock
            {
                public const string FILL_TYPE_ITEM = nameof(Core.Constants.ActionSheetSource.BuyAndSellStocksFillType);
                public const string ORDER_TYPE_ITEM = nameof(Core.Constants.ActionSheetSource.BuyAndSellStocksOrderType);
                public const string GOOD_UNTIL_ITEM = nameof(Core.Constants.ActionSheetSource.BuySellStocksGoodUntil);
            }
        }

        /// <summary>
        /// The sheet's captions, read from the text store by their entry names.
        /// </summary>
        private static class SQ
        {
            public static class V1
            {
                public static class Large
                {
                    public static string ADD_ITEM_LABEL_ORDER_TYPE => Text(nameof(ADD_ITEM_LABEL_ORDER_TYPE));
                    public static string FILL_TYPE_SHEET_TITLE => Text(nameof(FILL_TYPE_SHEET_TITLE));
                    public static string MOCK_TRADE_GOOD_UNTIL_LABEL => Text(nameof(MOCK_TRADE_GOOD_UNTIL_LABEL));
                    public static string ORDER_TYPE_MARKET_CAPTION => Text(nameof(ORDER_TYPE_MARKET_CAPTION));
                    public static string ORDER_TYPE_LIMIT_CAPTION => Text(nameof(ORDER_TYPE_LIMIT_CAPTION));
                    public static string ORDER_TYPE_STOP_LIMIT_CAPTION => Text(nameof(ORDER_TYPE_STOP_LIMIT_CAPTION));
                    public static string MOCK_MODIFY_GOOD_UNTIL_ITEM_ONE => Text(nameof(MOCK_MODIFY_GOOD_UNTIL_ITEM_ONE));
                    public static string MOCK_MODIFY_GOOD_UNTIL_ITEM_TWO => Text(nameof(MOCK_MODIFY_GOOD_UNTIL_ITEM_TWO));
                    public static string FILL_TYPE_FILL_OR_KILL => Text(nameof(FILL_TYPE_FILL_OR_KILL));

                    static string Text(string name) => global::Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(name, global::Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
                }
            }
        }

        /// <summary>
        /// The parts the sheet's title automation id is joined from.
        /// </summary>
        private static class Separators
        {
            public const string DASH_JOIN = "-";
            public const string PAGE_TITLE_LABEL = nameof(PAGE_TITLE_LABEL);
        }

        private static class BuyAndSellStockContentPage
        {
            public const string SELECT_ORDER_TYPE_HEADER = nameof(SELECT_ORDER_TYPE_HEADER);
            public const string SELECT_FILL_TYPE_HEADER = nameof(SELECT_FILL_TYPE_HEADER);
            public const string GOOD_UNTIL_HEADER = nameof(GOOD_UNTIL_HEADER);
        }

        /// <summary>
        /// The choice the sheet opens on: its kind and the number of the form's current choice.
        /// </summary>
        public string SelectedItem { get; set; }

        /// <summary>
        /// The value the sheet hands back: the chosen row's title and its 0-based place.
        /// </summary>
        private readonly Dictionary<string, string> _queryAttributes = new Dictionary<string, string>();

        /// <summary>
        /// A row's tap (its radio button): the row with its id is chosen.
        /// </summary>
        public ICommand LeftSheetIconClickedCommand { get; private set; }

        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();
            LeftSheetIconClickedCommand = new Command<ActionSheetItem>(item => ReturnValues(item.ID));
            ItemSelectCommand = LeftSheetIconClickedCommand;
        }

        /// <summary>
        /// As the sheet closes, the choice goes to the form that opened it, through the holder the
        /// form set its handler in: the row's id (its place plus one), the value of the form's enum
        /// (the sheet shows over the form, which does not appear again as it closes).
        /// </summary>
        public sealed override void OnDisappearing()
        {
            base.OnDisappearing();
            if (_queryAttributes.TryGetValue(Navigation.SelectedItem, out var value)
                && int.TryParse(value.Split(new[] { Constants.Common.COLON }, System.StringSplitOptions.None).Last(), out var index))
            {
                _queryAttributes.Clear();
                BuySellDropdownItems.Instance.SelectedItem?.Execute(index + 1);
            }
        }
    }
}
