/*
 * Shows the outcome of a submitted buy or sell order. ApplyQueryAttributes must run first: it
 * deserializes the order request, may override its status and may record that the page was reached
 * from the secondary navigation, together with an account. Initialize then sets texts by status.
 * For a filled order it sets the animation and a how-long-ago message from the first fetched
 * order's creation time; for an accepted order it sets the time-in-force text. Both paths set
 * price, fill type and order type through GetStatus. The commands return to the portfolio as a sub
 * page or by replacing the stack, and one also opens the order's details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Elrilia.Models;
using Jalvitor.Elrilia.Models.Enums;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Login.Core.Enums;
using OrderRequestType = Jalvitor.Udb.Models.Enums.TradingTransactionType;

namespace Jalvitor.Elrilia.Mobile.ViewModels.Invest
{
    public sealed class BuyAndSellConfirmationViewModel : BaseViewModel, IQueryAttributable
    {
        private string _timeFilledMessage;
        private string _fillTypeDescription;
        private string _goodUntilDescription;
        private string _estimatedCost;
        private string _orderTypeDescription;
        private string _backButtonText;
        private string _backButtonDescription;
        private string _animation;
        /// <summary>
        /// GetStatus sets it to the order's Amount for a buy and to its Units otherwise.
        /// </summary>
        private decimal _price;
        /// <summary>
        /// Set together with _investmentAccount, only when the query carries the secondary-nav key.
        /// It selects the sub page path in the portfolio and details commands.
        /// </summary>
        private bool _isFromSecondaryNav;
        private SelfDirectedTradingAccount _investmentAccount;
        private OrderRequest _orderRequest;

        private readonly INavigationService _navigationService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly IResourceManager _resourceManager;

        public string BackButtonText
        {
            get => _backButtonText;
            set => SetProperty(ref _backButtonText, value);
        }

        public string BackButtonDescription
        {
            get => _backButtonDescription;
            set => SetProperty(ref _backButtonDescription, value);
        }

        public string TimeFilledMessage
        {
            get => _timeFilledMessage;
            set => SetProperty(ref _timeFilledMessage, value);
        }

        public string FillTypeDescription
        {
            get => _fillTypeDescription;
            set => SetProperty(ref _fillTypeDescription, value);
        }

        public string GoodUntilDescription
        {
            get => _goodUntilDescription;
            set => SetProperty(ref _goodUntilDescription, value);
        }

        public OrderRequest OrderRequest
        {
            get => _orderRequest;
            set => SetProperty(ref _orderRequest, value);
        }

        public decimal Price
        {
            get => _price;
            set => SetProperty(ref _price, value);
        }

        public string EstimatedCost
        {
            get => _estimatedCost;
            set => SetProperty(ref _estimatedCost, value);
        }

        public string OrderTypeDescription
        {
            get => _orderTypeDescription;
            set => SetProperty(ref _orderTypeDescription, value);
        }

        public string Animation
        {
            get => _animation;
            set => SetProperty(ref _animation, value);
        }


        public ICommand GoToPortfolioPageCommand { get; set; }
        public ICommand GoToOrderDetailsCommand { get; set; }
        public ICommand GoToCloseCommand { get; set; }

        public BuyAndSellConfirmationViewModel(
            INavigationService navigationService,
            ILayoutManagerDetails layoutManagerDetails,
            IOrbisServiceApiHandler orbisServiceApiHandler,
            IResourceManager resourceManager)
        {
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _orbisServiceApiHandler = orbisServiceApiHandler;
            _resourceManager = resourceManager;
        }

        /// <summary>
        /// Declared async void, so an exception is not returned to the caller. Reads
        /// _orderRequest.Status first, so OrderRequest must already be set. Statuses other than
        /// Filled and Accepted leave every text unset.
        /// </summary>
        public override async void Initialize()
        {
            switch (_orderRequest.Status)
            {
                case OrderStatus.Filled:

                    LoadAnimation();
                    
                    // OrderTypeProperties, reached through GetStatus, overwrites this value with
                    // localized text for the five types it handles.
                    OrderTypeDescription = _orderRequest.OrderType.GetDescription();
                    // Synchronous fetch of the orders with this id, including their accounts. The
                    // timestamp below comes from the first element, so an empty result throws
                    // there.
                    var allOrders = WebClientFactory.Client.OrbisService.GetOrdersById(_orderRequest.OrderId, con => con.Accounts);
                    GetStatus(allOrders.ToList());

                    // DateTime.Parse uses the current culture, and the subtraction compares raw
                    // clock values without regard to DateTimeKind.
                    TimeSpan? span = DateTime.UtcNow - DateTime.Parse(allOrders.FirstOrDefault().CreateTimeStamp);

                    if (span != null)
                    {
                        // Thresholds are checked in rising order, and the shown count is
                        // truncated. For example, 2 h 45 min landing in the hours branch shows 2,
                        // and a span past HoursSpan is shown in whole days.
                        if (span < PageConstant.SecondsSpan)
                            TimeFilledMessage = _resourceManager.GetResource<string>(LocalText.Invest_OrderConfirm_ExecutedSecondsMessage);
                        else if (span < PageConstant.MinutesSpan)
                            TimeFilledMessage = String.Format(_resourceManager.GetResource<string>(LocalText.Invest_OrderConfirm_ExecutedMinutesMessage), (int)span.Value.TotalMinutes);
                        else if (span < PageConstant.HoursSpan)
                            TimeFilledMessage = String.Format(_resourceManager.GetResource<string>(LocalText.Invest_OrderConfirm_ExecutedHourMessage), (int)span.Value.TotalHours);
                        else
                            TimeFilledMessage = String.Format(_resourceManager.GetResource<string>(LocalText.Invest_OrderConfirm_ExecutedDaysMessage), (int)span.Value.TotalDays);
                    }
                    break;


                case OrderStatus.Accepted:

                    OrderTypeDescription = _orderRequest.OrderType.GetDescription();

                    // Looks up the pending order by the id as a string, with its security's
                    // end-of-day prices. GoodUntilDescription reads the first result, so an empty
                    // or null result throws on that line.
                    var pendingOrderDetailResult = WebClientFactory.Client.OrbisService.PendingOrderByOrderGuid(_orderRequest.OrderId.ToString(), con => con.SecurityRef.Security.Prices.Eod);
                    var pendingOrderDetail = pendingOrderDetailResult?.FirstOrDefault();

                    GoodUntilDescription = pendingOrderDetail.TimeInForce.GetDescription();

                    // GetStatus and the price lines below both read the first order of this call's
                    // content.
                    var orders = await _orbisServiceApiHandler.GetOrderByOrderNumber(_orderRequest.OrderNumber);

                    var order = orders.Content;
                    GetStatus(order); 
                    if (_orderRequest.OrderRequestType == OrderRequestType.Buy)
                        Price = order.FirstOrDefault().Amount;
                        else 
                            Price = order.FirstOrDefault().Units;
                    break;
            }
          
           
        }

        /// <summary>
        /// The order request is handled first, URL-unescaped and then deserialized, so a status key
        /// sent with it overrides the deserialized status. A status key alone needs OrderRequest
        /// already set. Enum.Parse accepts a member name or a numeric string and throws
        /// ArgumentException otherwise. The secondary-nav key also needs the Account key, because
        /// the indexer throws when that key is absent.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(Jalvitor.Udb.Mobile.ViewModels.Invest.ParameterConstants.ORDER_REQUEST))
            {
                OrderRequest = JsonConvert.DeserializeObject<OrderRequest>(Uri.UnescapeDataString(query[Jalvitor.Udb.Mobile.ViewModels.Invest.ParameterConstants.ORDER_REQUEST]));
            }

            if (query.ContainsKey(NavigationKey.Status))
            {
                _orderRequest.Status = (OrderStatus)Enum.Parse(typeof(OrderStatus), query[NavigationKey.Status]);
            }

            if (query.ContainsKey(NavigationKey.IsFromSecondaryNav))
            {
                _isFromSecondaryNav = Convert.ToBoolean(query[NavigationKey.IsFromSecondaryNav]);
                _investmentAccount = JsonConvert.DeserializeObject<SelfDirectedTradingAccount>(query[NavigationKey.Account]);
            }         
        }

        public override void InitializeCommands()
        {
            // From the secondary navigation, the portfolio module is rendered as a sub page with
            // the stored account. Otherwise the portfolio view model replaces the stack and
            // OrderStatusConfirmation is sent with this instance as sender.
            GoToPortfolioPageCommand = new Command(async () =>
             {

                 //conditional for investment Landing flow 
                 if (_isFromSecondaryNav)
                 {
                     var appNav = new AppNavigationBottomSheet(AppModuleType.InvestPortfolio, null, null, _investmentAccount);
                     _layoutManagerDetails.RenderSubPage(appNav);
                 }
                 else
                 {
                     await _navigationService.LaunchViewModelAndRemoveFromStack<Jalvitor.Udb.Mobile.ViewModels.Invest.PortfolioViewModel>();
                     MessagingCenter.Send(this, MessagingCenterConstants.OrderStatusConfirmation);

                 }
             });

            GoToOrderDetailsCommand = new Command(async () =>
            {

                //conditional for investment Landing flow 
                if (_isFromSecondaryNav)
                {
                    var appNav = new AppNavigationBottomSheet(AppModuleType.InvestPortfolio, null, null, _investmentAccount);
                    _layoutManagerDetails.RenderSubPage(appNav);
                }
                else
                {
                    await _navigationService.LaunchViewModelAndRemoveFromStack<Jalvitor.Udb.Mobile.ViewModels.Invest.PortfolioViewModel>();
                    MessagingCenter.Send(this, MessagingCenterConstants.OrderStatusConfirmation);

                }

                // Runs after either branch, so order details are opened on top of whichever page
                // the branch left showing: the order as its account's orders hold it, opened as an
                // order's row opens it.
                var order = (await _orbisServiceApiHandler.GetOrderByOrderNumber(_orderRequest.OrderNumber)).Content.FirstOrDefault();
                // Uses the stored account when there is one. Otherwise it fetches the
                // self-directed accounts and takes the first whose number matches the order's,
                // which is null when none matches.
                var account = _investmentAccount ?? (await _orbisServiceApiHandler.GetInvestmentAccountsAsync()).SelfDirected.FirstOrDefault(a => a.AccountNumber == _orderRequest.AccountNumber);
                // The details helper is resolved from the container on every tap and pointed at
                // that account before the details open.
                await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IInvestmentItemDetailsHelper>().Account(account)
                    .GoToDetailsAsync(new Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem { Order = order });

            });

            // Always replaces the stack with the portfolio, whatever page the user came from.
            GoToCloseCommand = new Command(async () =>
            {
                await _navigationService.LaunchViewModelAndRemoveFromStack<Jalvitor.Udb.Mobile.ViewModels.Invest.PortfolioViewModel>();
                MessagingCenter.Send(this, MessagingCenterConstants.OrderStatusConfirmation);
            });
        }

        /// <summary>
        /// Only Limit, Market, LimitOnClose, MarketOnClose and Quote set a localized description.
        /// Any other type keeps the description set before the call.
        /// </summary>
        public void OrderTypeProperties(OrderType orderType, bool isBuyStock)
        {
            switch (orderType)
            {
                case OrderType.Limit:
                    OrderTypeDescription = _resourceManager.GetResource<string>(LocalText.Invest_OrderConfirm_OrderType_Limit);
                    break;
                case OrderType.Market:
                    OrderTypeDescription = _resourceManager.GetResource<string>(LocalText.Invest_OrderConfirm_OrderType_Market);
                    break;
                case OrderType.LimitOnClose:
                    OrderTypeDescription = _resourceManager.GetResource<string>(LocalText.Invest_OrderConfirm_OrderType_LimitOnClose);
                    break;
                case OrderType.MarketOnClose:
                    OrderTypeDescription = _resourceManager.GetResource<string>(LocalText.Invest_OrderConfirm_OrderType_MarketOnClose);
                    break;
                case OrderType.Quote:
                    OrderTypeDescription = _resourceManager.GetResource<string>(LocalText.Invest_OrderConfirm_OrderType_Quote);
                    break;
            }
        }
      
        /// <summary>
        /// Takes the first order, so the list must hold at least one. Price is that order's Amount
        /// for a buy and its Units otherwise; for example, a sell of 10 units shows 10. The fill
        /// type and order type texts come from the request, not from the fetched order.
        /// </summary>
        public void GetStatus(List<Order> orders)
        {
            var order = orders.FirstOrDefault();

            Price = _orderRequest.OrderRequestType == OrderRequestType.Buy ? order.Amount : order.Units;

            FillTypeDescription = _orderRequest.FillType.FillTypeDescription();

            OrderTypeProperties(_orderRequest.OrderType, _orderRequest.OrderRequestType == OrderRequestType.Buy);
        }

        /// <summary>
        /// Only the filled branch of Initialize calls this, so only filled orders get the animation
        /// name.
        /// </summary>
        private void LoadAnimation()
        {
            Animation = "confirmation.json";
        }
    }
}
