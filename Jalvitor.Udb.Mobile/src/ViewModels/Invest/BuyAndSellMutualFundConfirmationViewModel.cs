/*
 * Shows the final confirmation of a mutual fund buy or sell order and routes the user onward from
 * it. ApplyQueryAttributes reads the navigation query only when it carries an asset name: it
 * parses the amounts as decimals, formats them as USD text through the API handler, and records
 * which side the order is on. It also deserializes the order from its JSON text. The three
 * commands, created in InitializeCommands, either leave the flow to the invest page, open the
 * order details after leaving it, or close by a route that depends on the order side.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Trading;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The extra confirmation step info of the buy and sell mutual fund
    /// </summary>
    public sealed class BuyAndSellMutualFundConfirmationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private variables
        private string _backButtonText;
        private string _backButtonDescription;
        private string _assetName;
        private string _totalCost;
        private string _numberOfShares;
        private string _estimatedGain;
        private string _sellPrice;
        private bool _isBuyUIVisible;
        private bool _isSellUIVisible;
        /// <summary>
        /// Keeps the numeric sell price parsed from the query, next to the formatted SellPrice
        /// text.
        /// </summary>
        private decimal _sellPriceValue;
        private string _animation;
        /// <summary>
        /// Set from the JSON in the query, then handed as an object to the order details page.
        /// </summary>
        private MutualFundOrder _orderRequest;
        private readonly INavigationService _navigationService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        #endregion

        #region Public properties
        /// <summary>
        /// USD text of the sell price per share from the query; a price that fails to parse is
        /// shown as the currency text for zero.
        /// </summary>
        public string SellPrice
        {
            get
            {
                return _sellPrice;
            }

            set
            {
                _sellPrice = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Share count with up to twelve decimals and no trailing zeros, so 12.500 shows as "12.5"
        /// and 0.5 as ".5".
        /// </summary>
        public string NumberOfShares
        {
            get
            {
                return _numberOfShares;
            }

            set
            {
                _numberOfShares = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Filled from the EstimatedGain query key; the name differs from its backing field, but
        /// both hold the same value.
        /// </summary>
        public string EstimatedProceeds
        {
            get
            {
                return _estimatedGain;
            }

            set
            {
                _estimatedGain = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Also chooses the close route: when true, closing goes back to the sell page.
        /// </summary>
        public bool IsSellUIVisible
        {
            get
            {
                return _isSellUIVisible;
            }

            set
            {
                _isSellUIVisible = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Also chooses the close route: when true, closing returns to the invest page.
        /// </summary>
        public bool IsBuyUIVisible
        {
            get
            {
                return _isBuyUIVisible;
            }

            set
            {
                _isBuyUIVisible = value;
                OnPropertyChanged();
            }
        }

        public string TotalCost
        {
            get
            {
                return _totalCost;
            }

            set
            {
                _totalCost = value;
                OnPropertyChanged();
            }
        }

        public string AssetName
        {
            get
            {
                return _assetName;
            }

            set
            {
                _assetName = value;
                OnPropertyChanged();
            }
        }

        public MutualFundOrder OrderRequest
        {
            get
            {
                return _orderRequest;
            }

            set
            {
                _orderRequest = value;
                OnPropertyChanged();
            }
        }
        public string BackButtonText
        {
            get
            {
                return _backButtonText;
            }

            set
            {
                _backButtonText = value;
                OnPropertyChanged();
            }
        }

        public string BackButtonDescription
        {
            get
            {
                return _backButtonDescription;
            }

            set
            {
                _backButtonDescription = value;
                OnPropertyChanged();
            }
        }

        public string Animation
        {
            get
            {
                return _animation;
            }

            set
            {
                _animation = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// The commands stay null until InitializeCommands assigns them.
        /// </summary>
        public ICommand GoToPortfolioPageCommand { get; set; }
        public ICommand GoToOrderDetailsCommand { get; set; }
        public ICommand GoToCloseCommand { get; set; }
        #endregion

        public BuyAndSellMutualFundConfirmationViewModel(INavigationService navigationService, ILayoutManagerDetails layoutManagerDetails,
            IOrbisServiceApiHandler orbisServiceApiHandler)
        {
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _orbisServiceApiHandler = orbisServiceApiHandler;
        }
        #region Command implementations
        public sealed override void InitializeCommands()
        {
            // Each button runs its handler as an awaited async task inside the command's action.
            GoToPortfolioPageCommand = new Command(async () => await GoToPortfolioPageCommand_Command());
            GoToOrderDetailsCommand = new Command(async () => await GoToOrderDetailsCommand_Command());
            GoToCloseCommand = new Command(async () => await GoToCloseCommand_Command());
        }

        /// <summary>
        /// Used both as a command on its own and as the first step of opening the order details.
        /// </summary>
        private async Task GoToPortfolioPageCommand_Command()
        {
            await _navigationService.LaunchViewModelAndRemoveFromStack<InvestViewModel>();
        }

        /// <summary>
        /// The order is passed as the deserialized object; the flow is left first as the portfolio
        /// button leaves it, so going back from the details returns to neither this confirmation nor
        /// the review that placed the order.
        /// </summary>
        private async Task GoToOrderDetailsCommand_Command()
        {
            Dictionary<string, object> navParameters = new Dictionary<string, object>
            {
                {ConstantsNavigation.MutualFundOrder, OrderRequest}
            };
            await GoToPortfolioPageCommand_Command();
            await _navigationService.NavigateToAsync<MutualFundOrderDetailsViewModel>(navParameters);
        }

        /// <summary>
        /// The two checks are independent, so both navigations run in order if both flags are set,
        /// and nothing happens if neither is.
        /// </summary>
        private async Task GoToCloseCommand_Command()
        {
            if (IsSellUIVisible)
            {
                await _navigationService.NavigateTo<SellSpecificMutualFundViewModel>();
            }

            if (IsBuyUIVisible)
            {
                await _navigationService.LaunchViewModelAndRemoveFromStack<InvestViewModel>();
            }
        }
        #endregion
        #region IQueryAttributable
        /// <summary>
        /// comes from OnNavigatingTo()
        /// </summary>
        /// <param name="query"></param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The asset name key gates the whole method; once it is present, every other key read
            // by the indexer must also be present, since the IDictionary indexer throws on a
            // missing key.
            if (query.ContainsKey(ConstantsNavigation.AssetName))
            {
                // A key present with a null value gives a null order; otherwise the text must be
                // valid JSON for the order type.
                MutualFundOrder mutualFundOrder = query[ConstantsNavigation.OrderRequest] != null ? JsonConvert.DeserializeObject<MutualFundOrder>(query[ConstantsNavigation.OrderRequest]) : null;

                // TryParse leaves 0 when the text does not parse, so bad input becomes a zero
                // amount rather than an error.
                decimal.TryParse(query[ConstantsNavigation.SellPrice].ToString(), out decimal sellPriceValue);
                _sellPriceValue = sellPriceValue;
                SellPrice = _orbisServiceApiHandler.GetUSDCurrencyText(sellPriceValue);

                decimal.TryParse(query[ConstantsNavigation.TotalCost].ToString(), out decimal totalCost);
                TotalCost = _orbisServiceApiHandler.GetUSDCurrencyText(totalCost);

                decimal.TryParse(query[ConstantsNavigation.NumberOfShares].ToString(), out decimal numberOfShares);
                // The custom "#" format prints nothing for a zero integer part, so a count of 0,
                // including a failed parse, yields an empty string.
                NumberOfShares = numberOfShares.ToString("#.############");

                decimal.TryParse(query[ConstantsNavigation.EstimatedGain].ToString(), out decimal estimatedGain);
                EstimatedProceeds = _orbisServiceApiHandler.GetUSDCurrencyText(estimatedGain);

                // Text that is not "true" or "false" in any letter case parses as false, which
                // hides that side's UI.
                bool.TryParse(query[ConstantsNavigation.IsMutualFundSellOrder], out bool isSellOrder);
                IsSellUIVisible = isSellOrder;
                bool.TryParse(query[ConstantsNavigation.IsMutualFundBuyOrder], out bool isBuyOrder);
                IsBuyUIVisible = isBuyOrder;
                BackButtonText = query[ConstantsNavigation.BackButtonText];
                BackButtonDescription = query[ConstantsNavigation.BackButtonDescription];
                // Keeps only the text before the first '(', so "Growth Fund (GRWX)" becomes
                // "Growth Fund " with its trailing space; a name with no parenthesis is kept
                // whole.
                AssetName = query[ConstantsNavigation.AssetName].Split(new char[] { '(' })[0];

                // The order is assigned last, after all the display fields are set.
                OrderRequest = mutualFundOrder;
                LoadAnimation();
            }
        }
        #endregion

        private void LoadAnimation()
        {
        }
        public sealed override void Initialize()
        {
        }
    }
}
