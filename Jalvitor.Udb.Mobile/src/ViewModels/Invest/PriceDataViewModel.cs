/*
 * Reads the price data model handed in the navigation query, takes the symbol parameter from its
 * endpoint's query string and loads that symbol's equity into Equity, with IsLoading set while the
 * call runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.JalvitorClearing;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The stock's price data (its statistics): the quote of the symbol its endpoint names
    /// (quotes?symbol=X&amp;range=Today), read through the brokerage service; its close button closes the modal.
    /// </summary>
    public sealed class PriceDataViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly INavigationService _navigationService;
        private Equity _equity;

        public Equity Equity { get => _equity; set => SetProperty(ref _equity, value); }
        public ICommand CloseCommand { get; }

        public PriceDataViewModel(IOrbisServiceApiHandler orbisServiceApiHandler, INavigationService navigationService)
        {
            _orbisServiceApiHandler = orbisServiceApiHandler;
            _navigationService = navigationService;
            CloseCommand = new Command(async () => await _navigationService.CloseModelAsync());
        }

        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (!query.TryGetValue(NavigationKeys.ApiModel, out var apiModel))
                return;
            // A missing model or endpoint becomes an empty string, which has no query part, so no
            // symbol is found and the method returns.
            var endpoint = Newtonsoft.Json.JsonConvert.DeserializeObject<PriceDataModel>(apiModel)?.Endpoint ?? string.Empty;
            // For "quotes?symbol=X&range=Today" the pairs are ["symbol","X"] and
            // ["range","Today"], giving "X". Pairs without exactly one '=' are skipped, and the
            // first symbol pair wins.
            var symbol = endpoint.Split('?').Skip(1).SelectMany(q => q.Split('&')).Select(pair => pair.Split('='))
                .FirstOrDefault(pair => pair.Length == 2 && pair[0] == "symbol")?[1];
            if (string.IsNullOrEmpty(symbol))
                return;
            IsLoading = true;
            // The symbol is percent-decoded, so "A%20B" is requested as "A B".
            Equity = await _orbisServiceApiHandler.GetEquityAsync(System.Uri.UnescapeDataString(symbol));
            IsLoading = false;
        }
    }
}
