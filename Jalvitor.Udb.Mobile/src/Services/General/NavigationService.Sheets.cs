using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Sheets opened with their content made beforehand: a page, or a view model shown on its page.
    /// </summary>
    public sealed partial class NavigationService
    {
        public Task PushSheetAsync(object sheet, bool animated = true)
        {
            if (sheet is not Page page)
            {
                // The view model at hand is the page's: none other is made for it.
                page = (Page)System.Activator.CreateInstance(mappings[sheet.GetType()]);
                page.BindingContext = sheet;
            }
            return Navigation.PushModalAsync(page, animated);
        }

        /// <summary>
        /// A sheet of the buy and sell form (its fill type, order type or good until): the sheet's
        /// page, its view model handed the sheet's kind and the form's current choice of it
        /// ("kind:number") and whether the form buys (a buy's order types are fewer), and made once
        /// the page is up (the shell hands a modal page it pushes an empty query); the sheet hands
        /// its choice back as it closes.
        /// </summary>
        public async Task ShowPopupAsync(Jalvitor.Udb.Mobile.Core.Constants.ActionSheetRoute route, System.Collections.Generic.IDictionary<string, object> parameters)
        {
            var key = route.ActionSheetType switch
            {
                Jalvitor.Udb.Mobile.Core.Constants.ActionSheetSource.BuyAndSellStocksFillType => ViewModels.Invest.RouteConstants.SelectedFillTypeKey,
                Jalvitor.Udb.Mobile.Core.Constants.ActionSheetSource.BuyAndSellStocksOrderType => ViewModels.Invest.RouteConstants.SelectedOrderTypeKey,
                _ => ViewModels.Invest.RouteConstants.GoodUntilKey
            };
            var page = new Pages.Invest.BuyAndSellStockSheet();
            await Navigation.PushModalAsync(page);
            BindViewModel(page, new System.Collections.Generic.Dictionary<string, string>
            {
                [ViewModels.Invest.BuyAndSellStockSheetViewModel.Navigation.SelectedItem] = $"{route.ActionSheetType}{Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Common.COLON}{parameters[key]}",
                [ViewModels.Invest.RouteConstants.IsBuyStockKey] = parameters[ViewModels.Invest.RouteConstants.IsBuyStockKey].ToString()
            });
        }
    }
}
