/*
 * Drives the page that creates or edits a debit card request for the deposit accounts in the
 * enrollment data handed to OnInitialize. OnInitialize stores that data and loads the selected
 * product's application. It picks edit mode when an order detail with the current product code
 * already exists, and create mode otherwise. SetPageViewForDebitCard then fills the page list and
 * derives the teen, joint and ATM card labels from orders whose Id is null. Commands are rebuilt
 * on each appearance. The save command runs AddDebitCardProductInApplication, which writes debit
 * card requests into the applicant orders, and opens the review page only when OrderDebitFlag
 * stayed false.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using System.Collections;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Integration;
using Xamarin.Essentials;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using System.Collections.ObjectModel;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Edit
{
    /// <summary>
    /// Edit Debit Card View Model
    /// </summary>
    public sealed partial class EditDebitCardViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region service variables
        /// <summary>
        /// Services kept from the constructor for the commands and the order flow; the same
        /// instances, except the toast service, are also passed to the base constructor.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly ICommandManager _commandManager;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IResourceManager _resourceManager;
        private IPreferencesService _preferencesService;
        private IToastService _toastService;
        private readonly IErrorService _errorService;
        #endregion
        #region variables
        /// <summary>
        /// Filled by SetPageViewForDebitCard from Clone() of the list held in Data.
        /// </summary>
        private ObservableCollection<ConsumerDepositProduct> _consumerDepositProductList;

        public ObservableCollection<ConsumerDepositProduct> ConsumerDepositProductList
        {
            get => _consumerDepositProductList;
            set => Set<ObservableCollection<ConsumerDepositProduct>>(ref _consumerDepositProductList, value);
        }

        private ObservableCollection<JalvitorSelectorCardItem> _accountServicesItemSelected;

        public ObservableCollection<JalvitorSelectorCardItem> AccountServicesItemSelected
        {
            get => _accountServicesItemSelected;
            set => Set(ref _accountServicesItemSelected, value);
        }
        private string _contentPageTitle;
        private bool _isSaveButtonEnabled;
        private bool _OrderAtmcard = false;
        private bool _OrderJointCard = false;
        private bool _OrderTeenCard = false;
        /// <summary>
        /// Read only when a debit-only request builds a new AccountApplication, and copied to its
        /// Vesting only when non-empty.
        /// </summary>
        private string _Vestingtype;
        private bool _DebitToCheckPack = false;
        private bool _CheckPackToVerifyIdentity = false;
        private string _FlagTitle;
        /// <summary>
        /// Assigned only on the debit-only path of OnInitialize; while it is null, the order-detail
        /// lookup there matches nothing and the page opens in create mode.
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// Text appended to the "Edit ..." or "Create ... Request" title chosen in OnInitialize.
        /// </summary>
        private string ProductName;

        public string FlagTitle
        {
            get => _FlagTitle;
            set => Set(ref _FlagTitle, value);
        }
        /// <summary>
        /// Write-only; OnInitialize sets it from CheckSaveButton after the page view is built.
        /// </summary>
        public bool SaveButtonEnabled
        {
            set => Set(ref _isSaveButtonEnabled, value);
        }
        public string ContentPageTitle
        {
            get => _contentPageTitle;
            set => Set(ref _contentPageTitle, value);
        }
        private bool _IsEdit;
        private bool _IsCreate;

        /// <summary>
        /// IsEdit and IsCreate are both reset to false at the start of OnInitialize, and then
        /// exactly one of them is set to true.
        /// </summary>
        public bool IsEdit
        {
            set => Set(ref _IsEdit, value);
        }
        public bool IsCreate
        {
            set => Set(ref _IsCreate, value);
        }

        private string _pageTitle;

        public string PageTitle
        {
            get => _pageTitle;
            set => Set(ref _pageTitle, value);
        }

        /// <summary>
        /// Holds the DebitCardParameter value from the last navigation query that contained that
        /// key.
        /// </summary>
        private string Parameter;
        public string Value;
        /// <summary>
        /// Chosen from the questionnaire answers on the debit-only path and passed to
        /// LookupProductsAsync; answers that match no case leave the previous value in place.
        /// </summary>
        public string SelectedProduct;
        /// <summary>
        /// Static, so one value is shared by every instance. It is reset to false by OnInitialize
        /// and by AddDebitCardProductInApplication, and set to true by the debit-card branch so
        /// that the save command skips the review page.
        /// </summary>
        public static bool OrderDebitFlag;

        private ICommand _buttonSaveCommand, _headerLeftIconCommand;

        public EditDebitCardViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IToastService toastService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _enrollApiHandler = enrollApiHandler;
            _localStorageManager = localStorageManager;
            _resourceManager = resourceManager;
            _preferencesService = preferencesService;
            _toastService = toastService;
            _errorService = errorService;
        }

        /// <summary>
        /// Both commands have private setters and are replaced by InitializeCommands each time the
        /// page appears.
        /// </summary>
        public ICommand ButtonSaveCommand
        {
            get => _buttonSaveCommand;
            private set => Set(ref _buttonSaveCommand, value);
        }
        public ICommand HeaderLeftIconCommand
        {
            get => _headerLeftIconCommand;
            private set => Set(ref _headerLeftIconCommand, value);
        }

        #endregion
        /// <summary>
        /// OnInitialize
        /// </summary>
        /// <param name="args">parameters from previous page</param>
        public override async void OnInitialize(params object[] args)
        {
            try
            {
                IsEdit = false;
                IsCreate = false;
                // Held true until the finally block, so both commands and OnAppearing ignore the
                // page while it loads.
                UIBusy = true;
                // args must hold an EnrollmentDataGlobalModel first; an empty array or another
                // type throws here, and the catch block shows the error in a dialog.
                var data = (EnrollmentDataGlobalModel)args[0];
                Data = data;
                string param = "";
                string value = "";
                // On a debit-only request, the product code comes from the common selected detail
                // product, and param is the account debit card product type as text.
                if (IsOnlyDebitCardRequest)
                {
                    value = _applicationProperties.CommonData.SelectedDetailProduct.Product.Code;
                    param = ProductType.AccountDebitCard.ToStringWithValue();
                    ProductCode = value;
                }
                EnrollApplication enrollmentApplication = new EnrollApplication();
                // The loaded application replaces the empty EnrollApplication created on the line
                // above.
                enrollmentApplication = await _applicationProperties.SelectedProductApplication.LoadApplicationAsync(data?.SelectedDetailProductId.Value);
                // Flattens the order details of every applicant order and takes the first whose
                // product code equals ProductCode; details with no product or no code are skipped.
                var applicationOrderDetail = enrollmentApplication.ApplicantOrders.SelectMany(item => item.OrderDetails).Where(y => y.Product != null && y.Product.Code != null && y.Product.Code.Equals(ProductCode)).FirstOrDefault();
                // Outside the debit-only path, the name is value lower-cased with every "debit"
                // and "checking" removed; on that path it is param followed by " debit card".
                if (!IsOnlyDebitCardRequest)
                {
                    ProductName = value.ToLower().Replace("debit", "").Replace("checking", "");
                }
                else
                    ProductName = param + " debit card";
                // A found detail with a non-empty OrderDetailId means a request exists, so the
                // page edits it; otherwise it creates one. PageTitle mirrors FlagTitle in both
                // cases.
                if (applicationOrderDetail != null && !applicationOrderDetail.OrderDetailId.Equals(Guid.Empty))
                {
                    FlagTitle = "Edit " + ProductName;
                    PageTitle = _FlagTitle;
                    IsEdit = true;
                    IsCreate = false;
                }
                else
                {
                    FlagTitle = "Create " + ProductName + " Request";
                    PageTitle = _FlagTitle;
                    IsCreate = true;
                    IsEdit = false;
                }
                OrderDebitFlag = false;
                // Must run after FlagTitle is set, because it copies FlagTitle into
                // ContentPageTitle.
                SetPageViewForDebitCard();
                SaveButtonEnabled = CheckSaveButton();
                var title = _pageTitle;
                string subtitle;

                // Example: three accounts give "3 accounts selected". One account gives its name,
                // and an empty or missing list gives a null subtitle, because a null count fails
                // the > 1 test.
                if (data?.ConsumerDepositProductList?.Count > 1)
                {
                    subtitle = data?.ConsumerDepositProductList?.Count + " accounts selected";
                    TitleAndSubtitle = Tuple.Create(title, subtitle);
                }
                else
                {
                    subtitle = data?.ConsumerDepositProductList?.FirstOrDefault()?.Name;
                    TitleAndSubtitle = Tuple.Create(title, subtitle);

                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorAsync(ex);
            }
            finally
            {
                UIBusy = false;
            }
        }

        private void SetPageViewForDebitCard()
        {
            ContentPageTitle = _FlagTitle;
            // When Data or its list is null this becomes null, and the SelectMany on the next line
            // throws; OnInitialize catches that.
            ConsumerDepositProductList = Data?.ConsumerDepositProductList?.Clone();

            // Counts every debit card order across the accounts and treats a missing order list as
            // empty; for example, accounts with 1 and 2 orders give 3.
            int orderCount = _consumerDepositProductList.SelectMany(x => x.Debit?.DebitCardOrderList ?? Enumerable.Empty<DetailProduct>())?.Count() ?? default;
            var getQuestion = new EditDebitActionSheetContent().InitialPasses;
            // With two or more orders the first question is dropped, so every later question moves
            // down one index; the ATM lookup below compensates for this.
            if (orderCount >= 2) getQuestion.RemoveAt(0);

            // Only orders whose Id is null feed the teen, joint and ATM checks below.
            IEnumerable<DetailProduct> additionalDebitCardOrders = _consumerDepositProductList?.SelectMany(x => x.Debit?.DebitCardOrderList?.Where(y => y.Id is null && y != default) ?? Enumerable.Empty<DetailProduct>()).EmptyIfNull();
            bool IsTeenDebitCard;

            // Teen handling needs at least one account whose product code is in the teen checking
            // range, and every account must have at most one applicant. An account with a null
            // applicant list fails the All check, and when the condition fails TeenCard is left
            // unchanged.
            if (_consumerDepositProductList is not null && _consumerDepositProductList.Any(x => ConsumerDepositProduct.ConsumerTeenChecking.TeenCheckingRange.Contains(x.ProductCode.Value)) && _consumerDepositProductList.All(count => count.ApplicantList?.Count <= 1))
            {
                IsTeenDebitCard = additionalDebitCardOrders.Any();
                TeenCard = IsTeenDebitCard ? ConsumerDepositProduct.ConsumerTeenChecking.TeenCheckingLabel : string.Empty;
            }

            if (getQuestion is not null)
            {
                // Any order whose debit card product type is null or one of the listed business
                // types marks the joint card, which takes the Id of the first remaining question.
                bool IsJointAccountDebitCard = additionalDebitCardOrders.Any(x => x != default && x?.ProductTypeDebitCard is null or ProductType.Business.Savings or ProductType.Business.Checking or ProductType.Business.Investment or ProductType.Business.GetZero);
                JointCard = IsJointAccountDebitCard ? getQuestion?.FirstOrDefault()?.Id : string.Empty;

                // Any order of one of the listed consumer types marks the ATM card. It takes index
                // 1, or index 0 when the first question was removed, so both cases reach the same
                // question; for example, with orderCount 2 the index is 0.
                bool IsAnotherATMCard = additionalDebitCardOrders.Any(x => x != default && x.ProductTypeDebitCard is ProductType.Consumer.TeenChecking or ProductType.Consumer.CheckingSaver or ProductType.Consumer.Checking or ProductType.Consumer.EasyAccess or ProductType.Consumer.CdSaver or ProductType.Consumer.GetZero or ProductType.Consumer.MoneyMarket or ProductType.Consumer.Savings or ProductType.Consumer.Mortgage);
                AtmCard = IsAnotherATMCard ? getQuestion[orderCount >= 2 ? 0 : 1]?.Id : string.Empty;
            }
        }

        /// <summary>
        /// Initialize commands
        /// </summary>
        public override void InitializeCommands()
        {
            // Taps while busy are ignored; any exception from the order flow or the navigation is
            // shown in a dialog, and finally clears UIBusy.
            ButtonSaveCommand = new Command(async () =>
            {
                if (UIBusy)
                {
                    return;
                }
                try
                {
                    AnalyticsHandler.TrackActionEvent(AnalyticActionEvent.Click, AnalyticsEventNameConstants.EditDebitCardSaveButton, AnalyticsScreenNameConstants.EditDebitCard, AnalyticsSectionNameConstants.AnalyticsSectionNameHeaderSection);
                    UIBusy = true;

                    await AddDebitCardProductInApplication();
                    // OrderDebitFlag is true only after the debit-card branch of
                    // AddDebitCardProductInApplication, and in that case the review page is not
                    // opened.
                    if (!OrderDebitFlag)
                    {
                        await _navigationService.NavigateToAsync(URLRegistry.DebitOrderCardReview, (NavigationType.Push, false), (NavigationParam.PageTitle, _pageTitle), (NavigationParam.EnrollmentData, Data));
                    }
                }
                catch (Exception ex)
                {
                    await _dialogService.ShowErrorAsync(ex);
                }
                finally
                {
                    UIBusy = false;
                }
            });

            // On a debit-only request, the EnrollApplication is stopped before returning to the
            // previous master page; finally clears UIBusy whether or not these calls succeed.
            HeaderLeftIconCommand = new Command(async () =>
            {
                if (UIBusy) return;

                try
                {
                    UIBusy = true;

                    if (IsOnlyDebitCardRequest)
                    {
                        await _applicationProperties.SelectedProductApplication.StopApplicationAsync<EnrollApplication>();
                    }
                    await _navigationService.NavigateToPreviousMasterPageAsync();
                }
                finally
                {
                    UIBusy = false;
                }
            });
        }

        public override async void OnAppearing()
        {
            // This early return comes before the try block, so OnPageAppearedCompleted is not
            // called on this path.
            if (!PageLifecycleHelper.ShouldProceedWithAppearingLogic(this))
            {
                return;
            }

            try
            {
                // Returning while busy still runs the finally block, so the helper is told the
                // page appeared.
                if (UIBusy) return;
                base.OnAppearing();
                InitializeCommands();
            }
            finally
            {
                PageLifecycleHelper.OnPageAppearedCompleted(this);
            }

        }

        /// <summary>
        /// Apply Query Attributes
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // If the key is absent, Parameter keeps the value it already had.
            if (query.ContainsKey(NavigationParam.DebitCardParameter.ToStringWithValue()))
            {
                Parameter = query[NavigationParam.DebitCardParameter.ToStringWithValue()];
            }
        }

        #region Order Debit Card

        /// <summary>
        /// order review page
        /// </summary>
        private async Task AddDebitCardProductInApplication()
        {
            OrderDebitFlag = false;
            // Counts the orders with a null Id across all accounts; for example, accounts holding
            // [null Id, saved] and [null Id] give 2.
            int orderCount = Data?.ConsumerDepositProductList?.SelectMany(x => x.Debit?.DebitCardOrderList?.Where(y => y.Id is null && y != default) ?? Enumerable.Empty<DetailProduct>()).Count() ?? default;

            bool additionalDebitCardOrdered = Data?.ConsumerDepositProductList?.Any(x => x.Debit?.DebitCardOrderList?.Any(y => y.Id is null) ?? false) ?? default;

            // The application is refreshed from the server only when no account has an order with
            // a null Id.
            bool refreshFromServerBeforeProcess = !additionalDebitCardOrdered;
            var enrollmentApplication =
                await _applicationProperties.SelectedProductApplication.LoadApplicationAsync(
                    Data.SelectedDetailProduct.Product.ProductId, refreshFromServerBeforeProcess);
            // The first detail product's account, or null when any step is missing or the account
            // has another type; it is written to the last applicant order further down.
            var SelectedProductDetails = (((enrollmentApplication?.DetailProducts?[0]?.AccountDetail as ProductDetails)?.account) as AccountBaseWithDebitCardRequests);
            // When IsOfacAddedDebitCard is true nothing is done, so OrderDebitFlag stays false and
            // the save command goes on to the review page.
            if (!IsOfacAddedDebitCard)
            {
                // The debit-card branch runs for a debit-only request or for exactly one order
                // with a null Id. With two such orders the else branch stops the EnrollApplication
                // instead.
                if (IsOnlyDebitCardRequest || (additionalDebitCardOrdered && orderCount == 1))
                {
                    // DEBIT CARD DETECTED - EXECUTE Debit card process
                    OrderDebitFlag = true;
                    foreach (ConsumerDepositProduct consumerDepositProduct in Data?.ConsumerDepositProductList)
                    {
                        if (consumerDepositProduct.ApplicantList == null || !consumerDepositProduct.ApplicantList.Any())
                        {
                            continue;
                        }

                        foreach (ApplicantOrder applicantOrder in enrollmentApplication.ApplicantOrders)
                        {
                            // Each applicant is visited only under the first applicant order that
                            // carries its Id, so returnedData below is that same order.
                            foreach (var applicant in enrollmentApplication.Applicants.Where(a => enrollmentApplication.ApplicantOrders.FirstOrDefault(x => a.Id == x.ApplicantId) == applicantOrder))
                            {
                                var returnedData = enrollmentApplication?.ApplicantOrders?.FirstOrDefault(x => applicant.Id == x.ApplicantId);
                                // Matching compares first names only, against the account's first
                                // listed applicant, so every applicant with that first name gets a
                                // request.
                                if (applicant.Person.FirstName == consumerDepositProduct.ApplicantList.FirstOrDefault().FirstName)
                                {
                                    // The product takes its code, name and package option from the
                                    // order's first order detail. Its ProductId ends up as that
                                    // detail's ProductId, because the second assignment overwrites
                                    // the first.
                                    DetailProduct detailProduct = new DetailProduct();
                                    Jalvitor.Udb.Models.Enrollment.Product.Product product = new Jalvitor.Udb.Models.Enrollment.Product.Product();
                                    product.ProductId = Data.SelectedDetailProduct.Product.ProductId;
                                    product.Code = returnedData.OrderDetails.FirstOrDefault().Product.Code;
                                    product.ProductId = returnedData.OrderDetails.FirstOrDefault().ProductId;
                                    product.Name = returnedData.OrderDetails.FirstOrDefault().Product.Name;
                                    product.PackageOption = returnedData.OrderDetails.FirstOrDefault().Product.PackageOption;
                                    detailProduct.Product = product;
                                    detailProduct.ApplicantId = applicant.Id.Value;
                                    detailProduct.AccountDetail = new ProductDetails()
                                    {
                                        account = new AccountBaseWithDebitCardRequests
                                        {
                                            debitCardRequests = new List<I_DebitCardRequest>() {
                                            new DebitCardRequest
                                            {

                                                ShippingAddress = applicant.Person.Address,
                                                PrimarySSN = applicant.Person.TaxID,
                                                CardHolderName = applicant.Person.ToNameString(),
                                                AdditionalCards = LatestApplicationInformation.CustomerID,
                                                OverdraftOptIn = false

                                            }
                                        }
                                        }
                                    };
                                    detailProduct.OwnershipType = new OwnershipType(OwnershipType.OwnershipTypes.Primary);
                                    // The Modify order data is attached only when the connection
                                    // is not using modern auth.
                                    if (!appHost.Connection.Info.IsModernAuth)
                                    {
                                        detailProduct.DebitCardOrderData = new DebitCardOrderData(Jalvitor.Udb.Models.Enrollment.Product.DebitCardOrderType.Modify);
                                    }

                                    await _applicationProperties.SelectedProductApplication.UpdateApplicantOrderDetailAsync(returnedData, detailProduct);
                                }

                            }
                        }
                    }

                    // Take(1) limits this pass to the first account at most; an empty list skips
                    // it.
                    foreach (ConsumerDepositProduct consumerDepositProduct1 in Data?.ConsumerDepositProductList.Take(1))
                        {
                            List<DetailProduct> detailProductlist = new List<DetailProduct>();
                            if (IsOnlyDebitCardRequest)
                            {
                                var selectedQuestions = Data.ApplicationQuestionnaireDetails.Select(option =>
                                    option.SelectedOption).ToList();
                                foreach (var selectedQuestion in selectedQuestions)
                                {
                                    // Both checking answers map to EasyAccessChecking; if several
                                    // answers match, the last one sets the value.
                                    switch (selectedQuestion)
                                    {
                                        case DebitCardOrderType.DebitToChecking:
                                            SelectedProduct = ProductConstants.Type.Account.EasyAccessChecking;
                                            break;
                                        case DebitCardOrderType.DebitToCheckingAndVerifyIdentity:
                                            SelectedProduct = ProductConstants.Type.Account.EasyAccessChecking;
                                            break;
                                    }
                                }

                                var requestParams = await _enrollApiHandler.LookupProductsAsync(
                                    Data.SelectedDetailProduct.Product.ProductId, SelectedProduct);
                                // A null lookup result leaves the list empty, and the empty list
                                // is still stored as the new AccountApplication below.
                                if (requestParams != null)
                                {

                                    foreach (var item in requestParams)
                                    {
                                        DetailProduct detailProduct = new DetailProduct();
                                        Jalvitor.Udb.Models.Enrollment.Product.Product product = new Jalvitor.Udb.Models.Enrollment.Product.Product();
                                        product.ProductId = Data.SelectedDetailProduct.Product.ProductId;
                                        product.Code = item.ProductCode;

                                        product.Name = item.ProductTypeCode.ToString();
                                        product.PackageOption = null;
                                        detailProduct.Product = product;
                                        detailProduct.ApplicantId = item.ApplicantId.Value;
                                        detailProduct.AccountDetail = item.AccountDetail;

                                        detailProduct.OwnershipType = new OwnershipType(OwnershipType.OwnershipTypes.Primary);
                                        // Both debit card code types and a product conversion get
                                        // Modify order data; every other code type gets no order
                                        // data.
                                        if (item.ProductCodeType is AccountBase.ProductCodeTypes.DebitCard01 or
                                            AccountBase.ProductCodeTypes.DebitCard02)
                                        {
                                            detailProduct.DebitCardOrderData = new DebitCardOrderData(
                                                Jalvitor.Udb.Models.Enrollment.Product.DebitCardOrderType
                                                    .Modify);
                                        }
                                        else if (item.ProductCodeType.Equals(AccountBase.ProductCodeTypes
                                                     .ProductConversion))
                                        {
                                            detailProduct.DebitCardOrderData = new DebitCardOrderData(
                                                Jalvitor.Udb.Models.Enrollment.Product.DebitCardOrderType
                                                    .Modify);
                                        }

                                        detailProductlist.Add(detailProduct);

                                    }
                                }


                                AccountApplication accountApplication = new AccountApplication();
                                accountApplication.DetailProducts = detailProductlist;
                                // Replaces the AccountApplication held by the selected product
                                // application with one that holds only these detail products.
                                _applicationProperties.SelectedProductApplication.AccountApplication = accountApplication;
                                // Updating VestingType
                                if (!string.IsNullOrEmpty(_Vestingtype))
                                    _applicationProperties.SelectedProductApplication.AccountApplication.Vesting =
                                        _Vestingtype;

                            }

                            DetailProduct productDetail = new DetailProduct();
                            // With no reported problems, the account is written to the last
                            // applicant order and the AccountApplication is stopped. Otherwise a
                            // critical try-again error is shown and the method returns normally,
                            // so OrderDebitFlag stays true and the save command does not navigate.
                            if (!_applicationProperties.SelectedProductApplication.AccountApplication.result.messages
                                    .problems.Any() ||
                                _applicationProperties.SelectedProductApplication.AccountApplication.result.messages
                                    .problems.Count == 0)
                            {
                                productDetail.AccountDetail = SelectedProductDetails;
                                // Last() throws when the application has no applicant orders; the
                                // save command catches that and shows it.
                                await _applicationProperties.SelectedProductApplication.UpdateApplicantOrderDetailAsync(enrollmentApplication.ApplicantOrders.Last(), productDetail);
                                await _applicationProperties.SelectedProductApplication
                                    .StopApplicationAsync<AccountApplication>();

                            }
                            else
                            {
                                await _dialogService.ShowCriticalErrorAsync(ApiErrorCodeConstants.TryAgainErrorMsg);
                            }


                        }



                }
                else
                {

                    // event for process continue started OTHER APPLICATION DETECTED - execute APPLICATION
                    await _applicationProperties.SelectedProductApplication.StopApplicationAsync<EnrollApplication>();
                }
            }
        }
        #endregion

    }
}
