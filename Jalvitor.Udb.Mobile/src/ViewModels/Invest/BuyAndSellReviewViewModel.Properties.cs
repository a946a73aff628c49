/*
 * Holds the bindable state and commands for the buy-and-sell order review screen. Each property
 * stores its value through SetProperty, which raises change notifications for the view. The
 * navigation query is turned into an OrderRequest and a secondary-navigation flag. OnAppearing
 * then loads an exchange display flag, picks the first self-directed account and fetches pricing.
 * The confirm command checks for maintenance, places the order and pushes the confirmation page
 * with that same OrderRequest. The refresh command re-reads the security quote for the current
 * symbol, and the close command asks before popping all popups.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
public sealed partial class BuyAndSellReviewViewModel : BaseViewModel, IQueryAttributable
{
	#region Binding Properties

	string _titlePage;
	public string TitlePage
	{
		get => _titlePage;
		set => SetProperty(ref _titlePage, value);
	}

	string _header;
	public string Header
	{
		get => _header;
		set => SetProperty(ref _header, value);
	}

	/// <summary>
	/// Built from the navigation query in ApplyQueryAttributes and later handed to the confirmation
	/// page as its ORDER_REQUEST parameter.
	/// </summary>
	OrderRequest _orderRequest;
	public OrderRequest OrderRequest
	{
		get => _orderRequest;
		set => SetProperty(ref _orderRequest, value);	
	}

	string _marketLimitTitle;
	public string MarketLimitTitle
	{
		get => _marketLimitTitle;
		set => SetProperty(ref _marketLimitTitle, value);
	}

	string _estimatedCostTitle;
	public string EstimatedCostTitle
	{
		get => _estimatedCostTitle;
		set => SetProperty(ref _estimatedCostTitle, value);
	}

	DateTime _lastUpdatedDate;
	public DateTime LastUpdatedDate
	{
		get => _lastUpdatedDate;
		set => SetProperty(ref _lastUpdatedDate, value);
	}

	bool _isRefreshing;
	public bool IsRefreshing
	{
		get => _isRefreshing;
		set => SetProperty(ref _isRefreshing, value);
	}

	decimal _marketLimitValue;
	public decimal MarketLimitValue
	{
		get => _marketLimitValue;
		set => SetProperty(ref _marketLimitValue, value);
	}

	string _estimatedTooltipMessage;
	public string EstimatedTooltipMessage
	{
		get => _estimatedTooltipMessage;
		set => SetProperty(ref _estimatedTooltipMessage, value);
	}
	
	string _fillTypeValue;
	public string FillTypeValue
	{
		get => _fillTypeValue;
		set => SetProperty(ref _fillTypeValue, value);
	}

	string _goodUntilValue;
	public string GoodUntilValue
	{
		get => _goodUntilValue;
		set => SetProperty(ref _goodUntilValue, value);
	}

	string _bidPrice;
	public string BidPrice
	{
		get => _bidPrice;
		set => SetProperty(ref _bidPrice, value);
	}
	
	string _askPrice;
	public string AskPrice
	{
		get => _askPrice;
		set => SetProperty(ref _askPrice, value);
	}
	
	decimal _estimatedCostValue;
	public decimal EstimatedCostValue
	{
		get => _estimatedCostValue;
		set => SetProperty(ref _estimatedCostValue, value);
	}

	/// <summary>
	/// RefreshAction reads this backing field directly as the lookup key for the security request.
	/// </summary>
	string _symbol;

	public string Symbol
	{
		get => _symbol;
		set => SetProperty(ref _symbol, value);
	}
	/// <summary>
	/// Has no property wrapper; it is only set from the ISFROMSECONDARY query entry.
	/// </summary>
	bool _isFromSecondaryNav;
	
	bool _isJalvitorElite;
	public bool IsJalvitorElite
	{
		get => _isJalvitorElite;
		set => SetProperty(ref _isJalvitorElite, value);
	}

	/// <summary>
	/// Setter-only: the value is stored and a change notification is raised, but there is no
	/// getter.
	/// </summary>
	bool _isMutualFundOrETF;
	public bool IsMutualFundOrETF
	{
		set => SetProperty(ref _isMutualFundOrETF, value);
	}

	int _numbersFailed;
	public int NumbersFailed
	{
		set => SetProperty(ref _numbersFailed, value);
	}

	int _volume;
	public int Volume
	{
		set => SetProperty(ref _volume, value);
	}

	string _updateTime;
	public string UpdateTime
	{
		get => _updateTime;
		set => SetProperty(ref _updateTime, value);
	}

	JalvitorEliteModel _jalvitorEliteModel;
	public JalvitorEliteModel JalvitorEliteModel
	{
		get => _jalvitorEliteModel;
		set => SetProperty(ref _jalvitorEliteModel, value);
	}
		
	decimal _lastPrice;
	public decimal LastPrice
	{
		get => _lastPrice;
		set => SetProperty(ref _lastPrice, value);
	}
	
	string _exchange;
	public string Exchange
	{
		get => _exchange;
		set => SetProperty(ref _exchange, value);
	}

	/// <summary>
	/// Set in OnAppearing as the inverse of the HideExchange resource flag.
	/// </summary>
	bool _hasExchange;
	public bool HasExchange
	{
		set => SetProperty(ref _hasExchange, value);
	}
	
	string _orderTypeFormatted;
	public string OrderTypeFormatted
	{
		get => _orderTypeFormatted;
		set => SetProperty(ref _orderTypeFormatted, value);
	}

	private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService _navigationService;
	private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IOrbisServiceApiHandler _orbisServiceApiHandler;
	private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.IErrorService _errorService;
	private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManagerDetails _layoutManagerDetails;
	private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.IAlertService _alertService;
	private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.IDialogService _dialogService;
	private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.ILoadingService _loadingService;
	private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager _resourceManager;
	private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.IDateTimeConverter _dateTimeConverter;
	private string _dateText;
	
	/// <summary>
	/// Takes the first self-directed account returned when the screen appears, and keeps its
	/// previous value when that list is null or empty.
	/// </summary>
	private Udb.Models.Accounts.SelfDirectedTradingAccount _investmentAccount;

	public ICommand GoToConfirmationPageCommand { set; get; }

	public ICommand CloseCommand { set; get; }
	public ICommand RefreshCommand { set; get; }

	#endregion

	// -----------------------------------------------------------------------------------------------------------------
	#region Constructors

	public BuyAndSellReviewViewModel(
		INavigationService navigationService,
		IOrbisServiceApiHandler orbisServiceApiHandler,
		IErrorService errorService,
		ILayoutManagerDetails layoutManagerDetails,
		IAlertService alertService,
		IDialogService dialogService,
		ILoadingService loadingService,
		IResourceManager resourceManager,
		INightlyMaintenanceService nightlyMaintenanceService,
		IDateTimeConverter dateTimeConverter)
	{
		// Each injected service is kept for the lifetime of the view model; the maintenance
		// service goes into the NightlyMaintenanceService property rather than a readonly field
		// here.
		_navigationService = navigationService;
		_orbisServiceApiHandler = orbisServiceApiHandler;
		_errorService = errorService;
		_layoutManagerDetails = layoutManagerDetails;
		_alertService = alertService;
		_dialogService = dialogService;
		_loadingService = loadingService;
		_resourceManager = resourceManager;
		_dateTimeConverter = dateTimeConverter;
		NightlyMaintenanceService = nightlyMaintenanceService;
	}

	#endregion

	// -----------------------------------------------------------------------------------------------------------------
	#region Base View Model Life Cycle

	/// <summary>
	/// Initialize each VM Command in this method.
	/// </summary>
	public sealed override void InitializeCommands()
	{
		RefreshCommand = new Command(RefreshAction);
		// The order is placed only when the maintenance check returns false. Placement completes
		// before the confirmation page is pushed.
		GoToConfirmationPageCommand = new Command(async () =>
		{
			// A true result means trading is blocked. The user is told and the method returns
			// without placing an order.
			if (await _nightlyMaintenanceService.NightlyMaintenanceCheckAsync())
			{
				var success = await _alertService.ShowMessageBoxAsync("Unable To Proceed",
					"Trading is temporarily unavailable due to system maintenance. Please try again after 5:00 AM ET.");

				// Pricing is fetched again only when the message box returns true.
				if (success)
				{
					await GetPricingAsync();
				}

				// Stops here so that neither PlaceOrderAsync nor the navigation runs during
				// maintenance.
				return;
			}
			await PlaceOrderAsync();
			// The current _orderRequest is passed as a key/value tuple under ORDER_REQUEST.
			await _navigationService.PushAsync(TradingViewPageConstants.ORDERCONFIRMATION, 
				(ParameterConstants.ORDER_REQUEST, _orderRequest));
			TrackPrisatixAction($"Buy and Sell Review View, Info Icon Pressed");
		});

		CloseCommand = new Command(async () =>
		{
			// The result is checked with IsTrue; any other outcome leaves the user on the review
			// screen.
			var _ = await _dialogService.ShowMessageBoxAsync(DialogMessageConstants.TITLEEXITTRADEPROCESS,
				DialogMessageConstants.TITLEEXITTRADEPROCESSDESCRIPTION,
				DialogMessageConstants.BUTTON_OK, DialogMessageConstants.BUTTON_CANCEL);
			if (_.IsTrue)
			{
				TrackPrisatixAction("Buy and Sell Review View, Exit Trade Process");
				// Closes every popup on the stack, not only the top one, which ends the whole
				// trade flow.
				await _navigationService.PopAllPopupAsync();
			}
		});
	}

	public void ApplyQueryAttributes(IDictionary<string, string> query)
	{
		// A null or empty query leaves the current OrderRequest and flag unchanged.
		if (query is null || query.Count == 0)
			return;
		OrderRequest = ToOrderRequest(query);

		// A missing key gives GetValueOrDefault's default string, which is then handed to
		// ConvertToBool.
		_isFromSecondaryNav = query.GetValueOrDefault(TradingViewPageConstants.ISFROMSECONDARY).ConvertToBool();

		if (query.ContainsKey(TradingViewPageConstants.ISFROMSECONDARY))
		{
			// The consumed entries are removed from the caller's dictionary once they have been
			// read.
			query.Remove(TradingViewPageConstants.ISFROMSECONDARY);
		}
		query.Remove(ParameterConstants.ORDER_REQUEST);
	}

	public void InitMarketProperties(OrderRequest orderRequest) {}

	async void RefreshAction(object obj)
	{
		// The loading indicator is hidden after either path, because the catch absorbs errors from
		// the fetch or the quote update.
		_loadingService.ShowLoading();

		try
		{
			// The symbol is passed with a null second argument. The response goes straight into
			// SetAskAndBidProperties.
			var _ = await _orbisServiceApiHandler.GetSecurity(_symbol, null);	
			SetAskAndBidProperties(_);
		}
		catch (Exception exc)
		{
			// Show error
			await _alertService.ShowErrorMessageBoxAsync(exc.Message);

			// Set default property values
			SetEmptyQuotes();
		}

		_loadingService.HideLoading();
	}

	public void InitLimitProperties(OrderRequest orderRequest){}

	public void SetAskAndBidProperties(OrderPreviewResponse orderPreviewResponse)
	{

	}

	public void SetEmptyQuotes(){}

	public void OnGoToIndividualStockPage()
	{
		
	}

	public sealed override async void OnAppearing()
	{
		try
		{
			_loadingService.ShowLoading();
			// When the resource returns true (hide the exchange), HasExchange becomes false; when
			// it returns false, HasExchange becomes true.
			HasExchange = await _resourceManager.GetResourceValueAsync<bool>("HideExchange", "JalvitorMobile") == false;
			var accounts = (await _orbisServiceApiHandler.GetInvestmentAccountsAsync())?.SelfDirected;

			// Only the first self-directed account is used. For example, with three accounts,
			// accounts[0] is chosen.
			if (accounts != null && accounts.Count > 0)
				_investmentAccount = accounts[0];
			// Runs after the account lookup, so any pricing that uses _investmentAccount sees the
			// value just chosen.
			await GetPricingAsync();

		}
		catch (Exception e)
		{
			// Any failure in the resource, account or pricing calls ends up here, and the
			// remaining steps are skipped.
			await TrackAndShowErrorAsync(e);
		}
		finally
		{
			// Runs on success and on failure, so the loading indicator shown at the start is
			// always dismissed.
			_loadingService.HideLoading();
		}
	}
	#endregion
}
}
