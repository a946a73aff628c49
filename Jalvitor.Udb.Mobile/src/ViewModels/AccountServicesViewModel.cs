/*
 * A view model for an enrollment screen where the applicant picks account-service cards, switching
 * between a debit-card placement view and a checkbook-ordering view. Consumer deposit products
 * come from the enroll API, and their card items are filtered against the applicant's existing
 * orders to rebuild the selected cards. ApplyQueryAttributes turns navigation query values into
 * the shared _isCheckBookView, _cardSelectionStep and _allowsMultipleCardSelection flags. The next
 * OnAppearing reads those flags and decides whether to reload products, which cards to select and
 * which page title to show. InitializeCommands loads the first product list and builds
 * NextCommand, which starts the enrollment workflow, caches its response and moves on to
 * disclosures.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Product;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Mobile.Views;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Rg.Plugins.Popup.Extensions;
using Jalvitor.Udb.Mobile.Core;
using Rg.Plugins.Popup.Pages;
using Jalvitor.FinancialPortal.Client.Services;
using CacheKeys = Jalvitor.Udb.Mobile.Core.Utilities.Constants.CacheKeys;

namespace Jalvitor.Udb.Mobile.ViewModels
{
  public sealed partial class AccountServicesViewModel : EnrollmentBaseViewModel, IQueryAttributable
  {
    #region Private Variables

    private readonly INavigationService _navigationService;
    private readonly ICommandManager _commandManager;
    private readonly ILoadingService _loadingService;
    private readonly IDialogService _dialogService;
    private readonly IApplicationProperties _applicationProperties;
    private readonly IEnrollApiHandler _enrollApiHandler;
    private readonly ILocalStorageManager _localStorageManager;
    private readonly IErrorService _errorService;
    private IPreferencesService _preferencesService;
    private readonly IResourceManager _resourceManager;
    private readonly IEnrollWorkflowService _enrollWorkflowService;
    private readonly ICacheService _cacheService;

    /// <summary>
    /// Products whose JalvitorSelectorCardItems are the pool that every selection below is filtered
    /// from.
    /// </summary>
    private ObservableCollection<ConsumerDepositProduct> _consumerDepositProductList;
    /// <summary>
    /// Rebuilt as a new collection by OnAppearing and SetPageViewForDebitCardOrCheckBook; it can
    /// still be null when ApplyQueryAttributes runs, hence the null-conditional Clear there.
    /// </summary>
    private ObservableCollection<JalvitorSelectorCardItem> _accountServicesItemSelected;

    private string _contentPageTitle = string.Empty;
    private bool _isEnableNextButton = false;
    /// <summary>
    /// Set by ApplyQueryAttributes and SetPageViewForDebitCardOrCheckBook; OnAppearing uses it and
    /// resets it to false before it returns.
    /// </summary>
    private bool _isCheckBookView = false;
    private bool _isCDPageActive = false;
    private bool _isMultipleProduct = false;
    /// <summary>
    /// Only read by the Add handler on the selected cards: when false and the step is past 1,
    /// adding a card evicts an older one.
    /// </summary>
    private bool _allowsMultipleCardSelection;
    /// <summary>
    /// Incremented by each Add on the first product list, zeroed by a Remove there, and set to 0 or
    /// 1 by ApplyQueryAttributes; a value of 1 on appearing switches the page into checkbook
    /// ordering.
    /// </summary>
    private int _cardSelectionStep;

    /// <summary>
    /// Becomes true only when no products exist; NextCommand writes its current value to the cache
    /// under IS_BACK_NAVIGATION.
    /// </summary>
    private bool _isBackNavigation = false;
    /// <summary>
    /// These four are picked in OnAppearing by the PrimaryProduct flag: the first is the primary
    /// entry and the second the first non-primary one, either of which may be null.
    /// </summary>
    private ProductOrder _firstProductThatCanBeOrdered;
    private ProductOrder _secondProductThatCanBeOrdered;
    private OrderDetails _myFirstOrder;
    private OrderDetails _mySecondOrder;
    #endregion

        /// <summary>
        /// Hands the shared services to the base class and keeps its own references; the workflow
        /// and cache services are used only by this class.
        /// </summary>
        public AccountServicesViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IEnrollWorkflowService enrollWorkflowService, ICacheService cacheService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _enrollApiHandler = enrollApiHandler;
            _localStorageManager = localStorageManager;
            _errorService = errorService;
            _preferencesService = preferencesService;
            _resourceManager = resourceManager;
            _enrollWorkflowService = enrollWorkflowService;
            _cacheService = cacheService;
        }

    #region properties
    public ObservableCollection<ConsumerDepositProduct> ConsumerDepositProductList
    {
      get => _consumerDepositProductList;
      set => SetProperty(ref _consumerDepositProductList, value);
    }

    public ObservableCollection<JalvitorSelectorCardItem> AccountServicesItemSelected
    {
      get => _accountServicesItemSelected;
      set => SetProperty(ref _accountServicesItemSelected, value);
    }

    /// <summary>
    /// Write-only; NextCommand's execute condition reads the backing field, and this property's
    /// name is handed to the command manager with it.
    /// </summary>
    public bool IsEnableNextButton
    {
      set => SetProperty(ref _isEnableNextButton, value);
    }

    public string ProductTitle { get; private set; }

    public ICommand NextCommand { get; private set; }

    public string ContentPageTitle
    {
      get => _contentPageTitle;
      set => SetProperty(ref _contentPageTitle, value);
    }

    /// <summary>
    /// This and IsCDPageIsInActive both write _isCDPageActive, with opposite meaning: setting
    /// IsCDPageIsInActive to false stores true.
    /// </summary>
    public bool IsCDPageActive
    {
      set
      {
        _isCDPageActive = value;
        ReportPropertyChanged(nameof(IsCDPageIsInActive));
      }
    }

    public bool IsCDPageIsInActive
    {
      set => _isCDPageActive = !value;
    }

    public bool IsMultipleProduct
    {
      set => SetProperty(ref _isMultipleProduct, value);
    }

    #endregion

    #region Commands

    /// <summary>
    /// async void, so the caller continues at the first await; NextCommand stays unassigned and the
    /// list has no handler until the product list has arrived.
    /// </summary>
    public async override void InitializeCommands()
    {
      ContentPageTitle = Constants.AccountServices;
      IsCDPageIsInActive = false;

      // The second argument is 0 here and in OnAppearing's reload, and 1 in the consumer deposit
      // branch of OnAppearing.
      ConsumerDepositProductList = await _enrollApiHandler.GetConsumerDepositAsync(ApplicationInformation, 0);

      NextCommand = _commandManager.CreateCommand(actionWithoutParameter: async () =>
      {
        _loadingService.IsLoading = true;
        try
        {
        // The workflow response is cached under UPDATE_ENROLLMENT_PROCESS; the display name is
        // built from the current page title.
        _cacheService.UpdateValueCache<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse>(CacheKeys.UPDATE_ENROLLMENT_PROCESS, await _enrollWorkflowService.StartEnrollWorkflow(new Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowStartRequest()
        {
          ApplicationID = ApplicationInformation.ApplicationId,
          ApplicationStep = Constants.STEP_PRODUCT_OPTIONS,
          DisplayName = $"Access Equity - {_contentPageTitle}"
        }));
        }
        finally
        {
          // If StartEnrollWorkflow throws, the spinner is still cleared, but the exception skips
          // the back-navigation caching and the navigation below.
          _loadingService.IsLoading = false;
        }
        // Navigation is not awaited, so the command returns before the disclosures page is shown.
        CacheService.AddValueCache(CacheKeys.IS_BACK_NAVIGATION, _isBackNavigation);
        _navigationService.NavigateToAsync<DisclosuresViewModel>();
      }, actionExecuteCondition: () => _isEnableNextButton, property: nameof(IsEnableNextButton));

      // Attached to the collection loaded above; later assignments of ConsumerDepositProductList
      // replace the field with collections that carry no handler.
      _consumerDepositProductList.CollectionChanged += (sender, args) =>
      {
        switch (args.Action)
        {

          // Each added product advances the step, e.g. two adds from 0 give 2, which later enables
          // the single-selection eviction on the selected cards.
          case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
            _cardSelectionStep++;
            break;

          case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
            // Multiplying by zero resets the step to 0 on any removal; Replace, Move and Reset
            // leave it unchanged.
            _cardSelectionStep *= 0;
            break;
        }
      };
    }

    /// <summary>
    /// Flags left by ApplyQueryAttributes steer this method: a nonzero step or the checkbook flag
    /// skips the reload, and a step of 1 ends in the checkbook title.
    /// </summary>
    public override async void OnAppearing()
    {
      if (!_isCheckBookView && _cardSelectionStep == 0)
        ConsumerDepositProductList = await _enrollApiHandler.GetConsumerDepositAsync(ApplicationInformation, 0);

      // With no products the user is alerted and sent back, and the rest of the setup is skipped.
      if (_consumerDepositProductList.Count <= 0)
      {
        await _dialogService.DisplayAlert(Constants.GenericError, Constants.NoProductExists);
        _isBackNavigation = true;
        _navigationService.GoBack();
        return;
      }

      // Both details are fetched again on each appearance, so the order lookups below use the
      // server's current state.
      ApplicationInformation = await _enrollApiHandler.GetApplicationDetailsAsync(ApplicationInformation.ApplicationId);
      BusinessApplicationDetail = await _enrollApiHandler.GetBusinessApplicationDetailAsync(ApplicationInformation.ApplicationId);

      // The applicant's own products take priority; application-level products are used only when
      // there is no main applicant.
      SimpleProductDetail cdProductDetails = ApplicationInformation.MainApplicant != null ?
                ApplicationInformation.MainApplicant.Products.FirstOrDefault(p => p.ProductType == Constants.ProductType.ConsumerDeposite) :
                ApplicationInformation.Products.FirstOrDefault(p => p.ProductType == Constants.ProductType.ConsumerDeposite);

      // Either CD code gives the CD title; a missing consumer deposit product or any other code
      // falls back to the DDP title.
      if (cdProductDetails != null && (cdProductDetails.ProductCode.Equals(Constants.CDProductCode) || cdProductDetails.ProductCode.Equals(Constants.CDPrimaryProductCode)))
        ProductTitle = Constants.CDProductCode;
      else
        ProductTitle = Constants.DDPProductTitle;

      // When no query attributes exist, the debit-card/checkbook setup below runs directly.
      Dictionary<string, string> queryAttributes = ApplicationProperties.ExtractPropertiesWithKeyBy(Constants.QueryAttribute);

      if (queryAttributes != null)
      {
        // The Dictionary indexer throws KeyNotFoundException if the process title key is absent.
        string primaryProduct = queryAttributes[Constants.ENROLLMENT_PROCESS_TITLE];
        // Matches by substring, so the first product code containing the title wins; no match
        // leaves null, which is not a consumer deposit product.
        string cdPrimaryProductCode = Constants.ProductCodes.FirstOrDefault(productCode => productCode.Contains(primaryProduct));
        bool primaryProductIsConsumerDepositProduct = Constants.ConsumerDepositProducts.Contains(cdPrimaryProductCode);

        if (primaryProductIsConsumerDepositProduct)
        {
          // A CD primary code pairs with the CD secondary code; any other consumer deposit code
          // pairs with the DDP secondary code.
          var secondaryProduct = cdPrimaryProductCode.Equals(Constants.CDPrimaryProductCode) ? Constants.CDSecondaryProductCode : Constants.DDPSecondaryProductCode;
          SimpleProductDetail secondaryProductDetail = PossibleAvailableProductForEnrollment.FirstOrDefault(product => product.ProductCode.Equals(secondaryProduct));

          // Reloads with argument 1, replacing the list loaded earlier in this method.
          ConsumerDepositProductList = await _enrollApiHandler.GetConsumerDepositAsync(ApplicationInformation, 1);

          // For the checking title, the primary and non-primary entries are taken from both the
          // business order and the applicant's orders.
          if (primaryProduct.Equals(Constants.CheckingTitle))
          {
            ItemIsSelected = true;
            _firstProductThatCanBeOrdered = BusinessApplicationDetail.RequestDetails.Order.ProductOrders.FirstOrDefault(product => product.PrimaryProduct);
            _secondProductThatCanBeOrdered = BusinessApplicationDetail.RequestDetails.Order.ProductOrders.FirstOrDefault(product => !product.PrimaryProduct);
            // Flattens every applicant order's details so the primary entry can come from any of
            // them.
            _myFirstOrder = ApplicationInformation.MainApplicant.ApplicantOrders.SelectMany(applicantOrder => applicantOrder.OrderDetails).FirstOrDefault(order => order.PrimaryProduct);
            _mySecondOrder = ApplicationInformation.MainApplicant.ApplicantOrders.SelectMany(applicantOrder => applicantOrder.OrderDetails).FirstOrDefault(order => !order.PrimaryProduct);
          }
          else
          {
            _myFirstOrder = ApplicationInformation.MainApplicant.ApplicantOrders.SelectMany(applicantOrder => applicantOrder.OrderDetails).FirstOrDefault(order => order.PrimaryProduct);

            // The first product ordered is the primary order, whether or not its code is one of
            // the checking codes.
            ProductOrder productOrderThatCanBeOrdered = BusinessApplicationDetail.RequestDetails.Order.ProductOrders.FirstOrDefault(productOrder => productOrder.PrimaryProduct);
            ProductOrder checkingProductCanBeOrdered = productOrderThatCanBeOrdered != null && (productOrderThatCanBeOrdered.ProductCode.Equals(Constants.CheckingProductCode) || productOrderThatCanBeOrdered.ProductCode.Equals(Constants.CheckingFinalProductCode)) ? productOrderThatCanBeOrdered : productOrderThatCanBeOrdered;
            ProductOrder secondaryProductCanBeOrdered = BusinessApplicationDetail.RequestDetails.Order.ProductOrders.FirstOrDefault(productOrder => !productOrder.PrimaryProduct);

            _firstProductThatCanBeOrdered = checkingProductCanBeOrdered;
            _secondProductThatCanBeOrdered = secondaryProductCanBeOrdered;

            // Only a CD secondary that is an available consumer deposit product named with the
            // checking title preselects the card matching the applicant's non-primary order.
            if (secondaryProductDetail != null && secondaryProduct.Equals(Constants.CDSecondaryProductCode) && secondaryProductDetail.ProductType.Equals(Constants.ProductType.ConsumerDeposite) && secondaryProductDetail.ProductName.Equals(Constants.CheckingTitle))
            {
              _mySecondOrder = ApplicationInformation.MainApplicant.ApplicantOrders.SelectMany(applicantOrder => applicantOrder.OrderDetails).FirstOrDefault(order => !order.PrimaryProduct);
              // Selects every card item across all products whose title matches the order's
              // product name through EqualsAny.
              AccountServicesItemSelected = new ObservableCollection<JalvitorSelectorCardItem>(_consumerDepositProductList.SelectMany(cdProducts => cdProducts.JalvitorSelectorCardItems).Where(cardItem => cardItem.Title.EqualsAny(false, _mySecondOrder.ProductName)));
            }
            else if (cdProductDetails.ProductName.Equals(Constants.DDPProductTitle))
            {
              // This reads ProductDetail from the first secondary relationship, or null if none
              // exists.
              DetailProduct cdSecondaryProduct = BusinessApplicationDetail.ProdRelationships.FirstOrDefault(prodRel => prodRel.ProductOption.Equals(Constants.ProductOption.Secondary))?.ProductDetail;

              _mySecondOrder = ApplicationInformation.MainApplicant.ApplicantOrders.SelectMany(applicantOrder => applicantOrder.OrderDetails).FirstOrDefault(order => !order.PrimaryProduct);
              // A DDP secondary relationship selects the card named after that product; otherwise
              // the card titled with the checking product code is selected.
              AccountServicesItemSelected = cdSecondaryProduct != null && !string.IsNullOrWhiteSpace(cdSecondaryProduct.ProductCode) && cdSecondaryProduct.ProductCode.Equals(Constants.DDPSecondaryProductCode)
                  ? new ObservableCollection<JalvitorSelectorCardItem>(_consumerDepositProductList.SelectMany(cdProducts => cdProducts.JalvitorSelectorCardItems).Where(cardItem => cardItem.Title.EqualsAny(false, cdSecondaryProduct.ProductName)))
                  : new ObservableCollection<JalvitorSelectorCardItem>(_consumerDepositProductList.SelectMany(cdProducts => cdProducts.JalvitorSelectorCardItems).Where(cardItem => cardItem.Title.EqualsAny(false, Constants.CheckingProductCode)));
            }
          }
        }
        else if (string.Equals(cdPrimaryProductCode, Constants.PrimaryProductCode) || string.Equals(cdPrimaryProductCode, Constants.CheckingProductCode))
          SetPageViewForDebitCardOrCheckBook();
        else
          SetPageViewForDebitCardOrCheckBook();
      }
      else
        SetPageViewForDebitCardOrCheckBook();

      // SetPageViewForDebitCardOrCheckBook contains no await, so its work has finished before this
      // call.
      ProductSelectedChanged();

      // Turns step 1 into checkbook mode: multiple selection off, checkbook flag on and step back
      // to 0, so the next block applies the checkbook title.
      if (!_isCheckBookView && _cardSelectionStep == 1)
      {
        _allowsMultipleCardSelection = false;
        _isCheckBookView = true;
        _cardSelectionStep = 0;
      }

      // Consumes the flag, so _isCheckBookView is false whenever OnAppearing returns normally,
      // e.g. step 1 on entry gives the CheckBookOrdering title and a cleared flag.
      if (_isCheckBookView)
      {
        ContentPageTitle = Constants.CheckBookOrdering;
        _isCheckBookView = false;
      }
    }

    /// <summary>
    /// Runs whenever query attributes are missing or the primary code is not a consumer deposit
    /// product; it selects cards from existing orders and picks the title.
    /// </summary>
    private async void SetPageViewForDebitCardOrCheckBook()
    {
      ProductTitle = Constants.DCProductCode;
      // A primary product option reads the products available for enrollment; any other option
      // reads the products in the request details.
      IEnumerable<SimpleProduct> isCureentProductOptionPrimary = BusinessApplicationDetail.PrdoductSet.ProductOption.Equals(Constants.ProductOption.Primary) ? PossibleAvailableProductForEnrollment : BusinessApplicationDetail.RequestDetails.Products;
      SimpleProduct disclosureProductOptions = isCureentProductOptionPrimary.FirstOrDefault(product => product.ProductType.Equals(Constants.ProductType.ConsumerDeposite));

      // The main applicant's first product name is preferred; the first consumer deposit product
      // from the chosen set is the fallback.
      string item = ApplicationInformation.MainApplicant != null && ApplicationInformation.MainApplicant.Products.Any() ?
                    ApplicationInformation.MainApplicant.Products.FirstOrDefault().ProductName : disclosureProductOptions.ProductName;

      _isCheckBookView = QueryProperty != null && QueryProperty[Constants.ViewTitleKey].Equals(Constants.CheckBookOrdering) &&
                          !string.IsNullOrWhiteSpace(QueryProperty[Constants.ProdNameKey]) &&
                          QueryProperty[Constants.ProdNameKey].Equals(Constants.ChekingProdName);

      // The null-conditional stops the whole chain, so a missing main applicant or an empty order
      // list both yield null.
      SimpleProductOrderDetail enrollmentSummaryProduct = ApplicationInformation.MainApplicant?.ApplicantOrders.SelectMany(order => order.OrderDetails)
                                                                .Select(order => order.ToProduct())
                                                                .FirstOrDefault();

      // When the first order matches CureentProductCode by code or name, the matching card is
      // selected and an eviction handler is attached to the new collection.
      if (enrollmentSummaryProduct != null && (enrollmentSummaryProduct.ProductCode.Equals(Constants.CureentProductCode) || enrollmentSummaryProduct.ProductName.Equals(Constants.CureentProductCode)))
      {
        IEnumerable<JalvitorSelectorCardItem> cardItems = _consumerDepositProductList.SelectMany(consumerDepotiProduct => consumerDepotiProduct.JalvitorSelectorCardItems);
        AccountServicesItemSelected = new ObservableCollection<JalvitorSelectorCardItem>(cardItems.Where(cardItem => cardItem.Title.EqualsAny(false, enrollmentSummaryProduct.ProductName)));
        // Each run of this branch attaches its handler to a freshly built collection; its own
        // Remove raises a Remove event, which the handler ignores, so it does not recurse.
        _accountServicesItemSelected.CollectionChanged += (sender, args) =>
        {
          switch (args.Action)
          {
            case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
              if (!_allowsMultipleCardSelection && _cardSelectionStep > 1)
              {
                // With a single-card selection past step 1, an added card makes the handler remove
                // a previously selected card that is not among the new items.
                _accountServicesItemSelected.Remove(_accountServicesItemSelected.FirstOrDefault(cardItem => !args.NewItems.Contains(cardItem)));
              }
              break;
          }
        };
      }
      else
      {
        ProductOrder productOption = BusinessApplicationDetail.RequestDetails.Order.ProductOrders.FirstOrDefault(productOrder => productOrder.PrimaryProduct);

        // True only for an existing primary order with a non-blank code whose status is not
        // ORDER_COMPLETE; a missing order gives false.
        bool productOptionProcessNotCompleted = productOption != null ? !string.IsNullOrWhiteSpace(productOption.ProductCode) && !productOption.OrderStatus.Equals(Constants.ORDER_COMPLETE) : false;

        // An unfinished primary order keeps the name chosen above; otherwise the first application
        // product name is used when there is one.
        string getProductName = productOptionProcessNotCompleted ? item :
                                ApplicationInformation.Products.Any() ? ApplicationInformation.Products.FirstOrDefault().ProductName : item;

        AccountServicesItemSelected = new ObservableCollection<JalvitorSelectorCardItem>(_consumerDepositProductList.SelectMany(products => products.JalvitorSelectorCardItems).Where(cardItem => cardItem.Title.EqualsAny(false, getProductName)));
      }

      // Overwrites the value set earlier in this method: checkbook view now requires the
      // CheckBookOrdering title together with the CalnezoDebitCard product name.
      _isCheckBookView = QueryProperty != null && QueryProperty[Constants.ViewTitleKey].EqualsAny(true, Constants.CheckBookOrdering) &&
                       QueryProperty[Constants.ProdNameKey].Equals(Constants.CalnezoDebitCard);

      // ProductTitle was set to DCProductCode at the top of this method, so this always yields
      // DebitCardSelectPlacement.
      ContentPageTitle = string.IsNullOrWhiteSpace(ProductTitle) || ProductTitle.Equals(Constants.DCProductCode) || _isCheckBookView ? Constants.DebitCardSelectPlacement : Constants.AccountServices;
    }

    /// <summary>
    /// Stores the query for later reads and maps its product name and view title to the selection
    /// flags read by OnAppearing.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
      QueryProperty = query;
      // The IDictionary indexer throws KeyNotFoundException if the product name key is missing.
      var nameofQueryProperty = query[Constants.ProdNameKey];
      // Both values must be non-blank for the flag updates inside; all comparisons there ignore
      // case.
      var isValid = !string.IsNullOrWhiteSpace(query[Constants.ProdNameKey]) && !string.IsNullOrWhiteSpace(query[Constants.ViewTitleKey]);
      if (isValid)
      {
        // A product other than the checking one with the CheckBookOrdering title resets the step;
        // the block further down sets the checkbook flag back to true for that title.
        var isCheckBookNotVisible = string.Compare(Constants.ChekingProdName, nameofQueryProperty, true) != 0 && string.Compare(Constants.CheckBookOrdering, query[Constants.ViewTitleKey], true) == 0;

        if (isCheckBookNotVisible)
        {
          _isCheckBookView = false;
          _cardSelectionStep = 0;
        }
        else if (string.Compare(Constants.CalnezoDebitCard, nameofQueryProperty, true) == 0 ||
                 string.Compare(Constants.AccountServices, query[Constants.ViewTitleKey], true) == 0)
        {
          // Step 1 makes the next OnAppearing skip the product reload and switch to the checkbook
          // title.
          _cardSelectionStep = 1;
        }

        else if (string.Compare(Constants.CalnezoDebitCard, nameofQueryProperty, true) != 0 && string.Compare(Constants.CheckBookOrdering, query[Constants.ViewTitleKey], true) != 0)
        {
          // Reached only for titles other than AccountServices and CheckBookOrdering with a
          // product other than CalnezoDebitCard; the flags and the selection are reset.
          _isCheckBookView = false;
          _accountServicesItemSelected?.Clear();
          _cardSelectionStep = 0;
        }

        // Runs after the chain above, so any CheckBookOrdering title ends with the checkbook flag
        // set, and the CalnezoDebitCard product also allows multiple selection.
        if (string.Compare(Constants.CalnezoDebitCard, nameofQueryProperty, true) == 0 && string.Compare(Constants.CheckBookOrdering, query[Constants.ViewTitleKey], true) == 0)
        {
          _isCheckBookView = true;
          _allowsMultipleCardSelection = true;
        }

        else if (string.Compare(Constants.CheckBookOrdering, query[Constants.ViewTitleKey], true) == 0)
          _isCheckBookView = true;
      }

      // Checks the view title, not the product name, and runs even when the query failed
      // validation, overriding any step set above.
      if (string.Compare(Constants.CalnezoDebitCard, query[Constants.ViewTitleKey], true) == 0)
      {
        _cardSelectionStep = 0;
      }
    }
    #endregion

  }
}
