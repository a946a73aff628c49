/*
 * Fills the two tables the navigation works from. Init registers Shell route strings with
 * Xamarin.Forms Routing, and InitRegisterViewModelMappings ties view model types to page types in
 * mappings. GoTo looks a page up by its view model. BindViewModel goes the other way: from a
 * page's type to a view model mapped to it, which it resolves through ViewModelLocator, hands the
 * query, initialises, hooks to the page's Appearing and Disappearing, and only then sets as the
 * binding context. Init must run before any of this, because an unregistered route can't be
 * navigated to and GoTo throws for an unmapped view model.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class NavigationService
    {
        /// <summary>
        /// The page/view-model mappings of the app's own pages. Their Shell routes (the code page
        /// and the home tab the sign-in opens) join when those pages compile.
        /// </summary>
        public void Init()
        {
            // The mappings come first, and that method registers three routes of its own, so those
            // enter Routing before the ones below. Order matters only for a clash: Routing accepts
            // the same route string again with the same page type, but throws ArgumentException on
            // the second call that pairs it with a different type.
            InitRegisterViewModelMappings();
            RegisterWorkflowRoute();
            // This route key comes from a constant, so callers navigate by the constant's value.
            // Routing.GetRoute on the page returns that value rather than its class name:
            // PopToPage still finds the page by its class name, and OpenAndRemove accepts either.
            Routing.RegisterRoute(ViewModels.Invest.DashboardRoutes.BuyAndSellReviewTrade, typeof(Pages.Invest.BuyAndSellReviewPage));
            // InitRegisterViewModelMappings maps no view model to BuyAndSellConfirmationPage, so
            // BindViewModel leaves a page of this type as it is unless a mapping for it is made.
            Routing.RegisterRoute(ViewModels.Invest.TradingViewPageConstants.ORDERCONFIRMATION, typeof(Pages.Invest.BuyAndSellConfirmationPage));
            // A route made with nameof is the bare class name, without its namespace, so the
            // route, Routing.GetRoute and the type name all agree. Two page classes of the same
            // name in different namespaces would make the same route string and clash. Its view
            // model is mapped to it in InitRegisterViewModelMappings.
            Routing.RegisterRoute(nameof(Pages.Invest.IndividualStockPage), typeof(Pages.Invest.IndividualStockPage));
            // Reachable both by this route and through GoTo with FilterPageViewModel, which is
            // mapped to the same page type.
            Routing.RegisterRoute(nameof(Pages.Plan.Filters.FilterPage), typeof(Pages.Plan.Filters.FilterPage));
            // AlertPopupPageViewModel is mapped to this page type, so BindViewModel can give it a
            // view model when it is built from this route.
            Routing.RegisterRoute(nameof(AlertPopupPage), typeof(AlertPopupPage));
            // The route key is a popup constant, but the type registered is an ordinary page,
            // mapped to VerifyUploadIDInfoViewModel.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Constants.PopUpPage.VerifyUploadIDInfoPopUpPage, typeof(Pages.Enrollment.Mitek.VerifyUploadInfoPage));
            // This and the next two brokerage transfer routes use constants from the
            // Jalvitor.Elrilia core. The review and terms pages have view models mapped to them;
            // the confirmation page at the third route has none in InitRegisterViewModelMappings.
            Routing.RegisterRoute(Jalvitor.Elrilia.Mobile.Core.Constants.TransferAppRoute.ReviewAndSubmitBrokerageTransferRequest, typeof(Pages.Invest.BrokerageTransferReviewAndSubmitPage));
            Routing.RegisterRoute(Jalvitor.Elrilia.Mobile.Core.Constants.TransferAppRoute.TermsBrokerageTransferRequest, typeof(Pages.Invest.BrokerageTransferTermsPage));
            // Mapped to ProductsServicesDetailsContainerViewModel as well, so GoTo with that view
            // model reaches the same page type this route builds.
            Routing.RegisterRoute(nameof(Pages.ProductAndServices.ProductsServicesDetailsContainerPage), typeof(Pages.ProductAndServices.ProductsServicesDetailsContainerPage));
            Routing.RegisterRoute(Jalvitor.Elrilia.Mobile.Core.Constants.TransferAppRoute.TermsConfirmationViewBrokerageTransferRequest, typeof(Pages.Invest.BrokerageTransferConfirmationPage));
            RegisterRouteConstants();
            // The route comes from a constant on LoginViewModel, and OTPViewModel is mapped to
            // OTPPage, so a page built from this route can be bound to that view model.
            Routing.RegisterRoute(LoginViewModel.OtpRoute, typeof(OTPPage));
            // RegistrationConfirmationPage has a mapping to RegistrationConfirmationViewModel;
            // RegistrationSecurityQuestionPage on the next line has none in
            // InitRegisterViewModelMappings.
            Routing.RegisterRoute(nameof(RegistrationConfirmationPage), typeof(RegistrationConfirmationPage));
            Routing.RegisterRoute(nameof(RegistrationSecurityQuestionPage), typeof(RegistrationSecurityQuestionPage));
            // The route string is read from a property of an EPageRoute member rather than from
            // nameof, so it need not equal the class name ResetPasswordPage.
            Routing.RegisterRoute(Utilities.Helpers.EPageRoute.ResetPasswordPage.Route, typeof(ResetPasswordPage));
            // A PageLocator is created here only to read its MessageStatus property as the route
            // key. The page is mapped to MessageLandingViewModel.
            Routing.RegisterRoute(new Jalvitor.Udb.Mobile.Core.Interfaces.General.PageLocator().MessageStatus, typeof(Pages.MessageCenter.MessageLandingPage));
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Models.Messages.MessageReplyState.ReplyRoute, typeof(Pages.MessageCenter.MessageReplyPage));
            // The route is a constant on the message center landing view model, but the page
            // belongs to the help center. It is mapped to HelpCenterNewMessagePageViewModel.
            Routing.RegisterRoute(ViewModels.MessageCenter.MessageCenterLandingViewModel.NewMessageRoute, typeof(Pages.HamburgerMenu.Details.HelpCenter.HelpCenterNewMessagePage));
            // The security questions and sign-in preferences routes are constants on
            // SettingsListItem. Both pages are also mapped, to SecurityQuesViewModel and
            // SignInPreferencesViewModel.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Models.Settings.SettingsListItem.SecurityQuestionsRoute, typeof(Pages.Settings.SecurityQuesPage));
            // The route key is a view name, but the registered type is YourSecurityQuestionPage,
            // mapped to YourSecurityQuestionViewModel.
            Routing.RegisterRoute(Views.ViewNames.InAppSecurityQuestionView, typeof(Pages.YourSecurityQuestionPage));
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Models.Settings.SettingsListItem.SignInPreferencesRoute, typeof(Pages.Settings.SignInPreferencesPage));
            // The statements pages use keys from CoreConstants, and their page classes live in the
            // Jalvitor.Elrilia namespace. Both pages are mapped to statements view models in
            // InitRegisterViewModelMappings.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Constants.CoreConstants.StatementsDocumentsTimeFilterPageKey, typeof(Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsTimeFilterPage));
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Constants.CoreConstants.StatementsDocumentsListPageKey, typeof(Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsPage));
            // The route constant sits on ClosedAccountSettingsView, while the page is mapped to
            // ClosedAccountSettingsViewModel.
            Routing.RegisterRoute(ViewModels.ClosedAccounts.ClosedAccountSettingsView.Route, typeof(Pages.ClosedAccounts.ClosedAccountSettingsPage));
            // No view model is mapped to BorrowPaymentDetailPage in InitRegisterViewModelMappings.
            // The same holds for BorrowMakePaymentPage, BorrowPaymentConfirmPage and
            // LoanPaymentDetailPage below.
            Routing.RegisterRoute(nameof(Pages.BorrowPayment.BorrowPaymentDetailPage), typeof(Pages.BorrowPayment.BorrowPaymentDetailPage));
            // EditFrequencyPage is reachable both by this route and through GoTo with
            // EditFrequencyViewModel, whose mapping points at the same page type.
            Routing.RegisterRoute(ViewModels.MoveMoney.NavigationPath.EditFrequency, typeof(Pages.MoveMoney.EditFrequencyPage));
            // Both wire info routes are constants read from ViewModelLocator.MoveMoney. Their
            // pages are mapped to AboutWiresViewModel and AboutWireTransferFeeViewModel.
            Routing.RegisterRoute(DependencyInjection.ViewModelLocator.MoveMoney.WireTransferPopUp, typeof(Pages.MoveMoney.WiresTransfer.AboutWirePage));
            Routing.RegisterRoute(DependencyInjection.ViewModelLocator.MoveMoney.WireTransferFee, typeof(Pages.MoveMoney.WiresTransfer.AboutWireTransferFeePage));
            Routing.RegisterRoute(nameof(Pages.BorrowPayment.BorrowMakePaymentPage), typeof(Pages.BorrowPayment.BorrowMakePaymentPage));
            // Mapped to AdditionalPrincipalViewModel, so this page can be bound whether it is
            // opened by route or through GoTo.
            Routing.RegisterRoute(nameof(Pages.BorrowPayment.AdditionalPrincipalPage), typeof(Pages.BorrowPayment.AdditionalPrincipalPage));
            // The payment history and payment detail pages are both mapped to their Recipients
            // view models as well.
            Routing.RegisterRoute(nameof(Pages.Recipients.PaymentHistoryPage), typeof(Pages.Recipients.PaymentHistoryPage));
            Routing.RegisterRoute(nameof(Pages.Recipients.PaymentDetailPage), typeof(Pages.Recipients.PaymentDetailPage));
            // FullScreenModalService.PushAsync builds a page by route name through
            // Routing.GetOrCreateContent and then binds it with BindViewModel. For that, each of
            // these e-bill pages has both its route here and its mapping in
            // InitRegisterViewModelMappings; a page with a route but no mapping would be pushed
            // with no view model.
            Routing.RegisterRoute(nameof(Pages.Recipients.SetUpEBillWebSiteSelectorPage), typeof(Pages.Recipients.SetUpEBillWebSiteSelectorPage));
            Routing.RegisterRoute(nameof(Pages.Recipients.SetUpEBillAccountSelectorPage), typeof(Pages.Recipients.SetUpEBillAccountSelectorPage));
            Routing.RegisterRoute(nameof(Pages.Recipients.SetUpEBillLoginPage), typeof(Pages.Recipients.SetUpEBillLoginPage));
            Routing.RegisterRoute(nameof(Pages.Recipients.SetUpEBillMFACaptchaPage), typeof(Pages.Recipients.SetUpEBillMFACaptchaPage));
            // SetUpEBillMFAOneTimeCodeMethodPage and SetUpEbillHowDoesThisWorkPage have mappings
            // but no route here, so they can be reached through GoTo but not by a route name.
            Routing.RegisterRoute(nameof(Pages.Recipients.SetUpEBillMFAOneTimeCodePage), typeof(Pages.Recipients.SetUpEBillMFAOneTimeCodePage));
            Routing.RegisterRoute(nameof(Pages.Recipients.SetUpEBillMFASecurityQuestionPage), typeof(Pages.Recipients.SetUpEBillMFASecurityQuestionPage));
            // Mapped to ManageEBillsDetailsViewModel as well.
            Routing.RegisterRoute(nameof(Pages.Recipients.ManageEBillsDetailsPage), typeof(Pages.Recipients.ManageEBillsDetailsPage));
            // The confirmation page's route is a constant from Utilities.Constants.Routes, not the
            // class name, so PopToPage must be given "AddRecipientConfirmationPage" to find it.
            Routing.RegisterRoute(Utilities.Constants.Routes.AddRecipientsCN, typeof(Pages.Recipients.AddRecipientConfirmationPage));
            Routing.RegisterRoute(nameof(Pages.BankProductDetailPage), typeof(Pages.BankProductDetailPage));
            // FundingInterceptPage is mapped to FundingInterceptViewModel as well.
            Routing.RegisterRoute(nameof(Pages.Intercepts.FundingInterceptPage), typeof(Pages.Intercepts.FundingInterceptPage));
            // The three enrollment pages from here on are each also mapped to a view model:
            // CashSweepProgramViewModel, AccountTypeViewModel and EditCashSweepProgramViewModel.
            Routing.RegisterRoute(nameof(Pages.Enrollment.CashSweepProgramPage), typeof(Pages.Enrollment.CashSweepProgramPage));
            Routing.RegisterRoute(nameof(Pages.Enrollment.AccountTypePage), typeof(Pages.Enrollment.AccountTypePage));
            Routing.RegisterRoute(nameof(Pages.Enrollment.EditApplication.EditCashSweepProgramPage), typeof(Pages.Enrollment.EditApplication.EditCashSweepProgramPage));
            // The route key comes from AppSettings, and the page type is CategorySelection, mapped
            // to CategorySelectionViewModel.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Constants.AppSettings.CategoryViewPageRoute, typeof(Pages.Plan.Details.Transactions.CategorySelection));
            // Both application routes are path constants from PagePaths. Their pages are mapped to
            // YourApplicationErrorViewModel and YourApplicationDetailViewModel.
            Routing.RegisterRoute(ViewModels.YourApplications.PagePaths.YOUR_APPLICATION_ERROR_PAGE_PATH, typeof(Pages.YourApplications.YourApplicationErrorPage));
            Routing.RegisterRoute(ViewModels.YourApplications.PagePaths.YOUR_APPLICATION_DETAIL_PAGE_PATH, typeof(Pages.YourApplications.YourApplicationDetailPage));
            Routing.RegisterRoute(nameof(Pages.Accounts.AccountSettingsPage), typeof(Pages.Accounts.AccountSettingsPage));
            // Each debit card page registered from here through the scheduled travel submitted
            // page also has a mapping to its DebitCards view model.
            Routing.RegisterRoute(nameof(Pages.DebitCards.ManageDebitCardPage), typeof(Pages.DebitCards.ManageDebitCardPage));
            Routing.RegisterRoute(nameof(Pages.DebitCards.ScheduleNewTravelPage), typeof(Pages.DebitCards.ScheduleNewTravelPage));
            Routing.RegisterRoute(nameof(Pages.DebitCards.RequestLimitIncreasePage), typeof(Pages.DebitCards.RequestLimitIncreasePage));
            Routing.RegisterRoute(nameof(Pages.DebitCards.OrderDebitCardPage), typeof(Pages.DebitCards.OrderDebitCardPage));
            Routing.RegisterRoute(nameof(Pages.DebitCards.ScheduledTravelListPage), typeof(Pages.DebitCards.ScheduledTravelListPage));
            Routing.RegisterRoute(nameof(Pages.DebitCards.ScheduleNewTravelSubmittedPage), typeof(Pages.DebitCards.ScheduleNewTravelSubmittedPage));
            // This route and the next are named after view models, not pages, so navigating by
            // nameof the view model opens ReportLostCardPage or ReportLostSubmittedPage.
            // Routing.GetRoute on those pages returns the view model name, while PopToPage still
            // matches them by the page class name.
            Routing.RegisterRoute(nameof(ViewModels.DebitCards.ReportLostCardViewModel), typeof(Pages.DebitCards.ReportLostCardPage));
            Routing.RegisterRoute(nameof(ViewModels.DebitCards.ReportLostSubmittedViewModel), typeof(Pages.DebitCards.ReportLostSubmittedPage));
            // The route constant is read from ViewModelLocator, and the page is mapped to
            // ActivationDebitCardViewModel.
            Routing.RegisterRoute(DependencyInjection.ViewModelLocator.ActivateDebitCardPage, typeof(Pages.DebitCards.ActivationDebitCardPage));
            Routing.RegisterRoute(nameof(Pages.Accounts.UpdateAccountNicknamePage), typeof(Pages.Accounts.UpdateAccountNicknamePage));
            Routing.RegisterRoute(nameof(Pages.Beneficiaries.BeneficiariesPage), typeof(Pages.Beneficiaries.BeneficiariesPage));
            // TransactionsOverviewPage is mapped to TransactionsOverviewViewModel as well.
            Routing.RegisterRoute(nameof(Pages.Transactions.TransactionsOverviewPage), typeof(Pages.Transactions.TransactionsOverviewPage));
            // The route name comes from NavigationRouteNames, and the page is mapped to the
            // Jalvitor.Elrilia ScheduledTransfersViewModel.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Utilities.NavigationRouteNames.ScheduledTransfersPage, typeof(Pages.ScheduledTransfersPage));
            Routing.RegisterRoute(nameof(Pages.ScheduledTransfersDetailsPage), typeof(Pages.ScheduledTransfersDetailsPage));
            // ScheduledTransfersOwnerPage has no view model mapped to it in
            // InitRegisterViewModelMappings.
            Routing.RegisterRoute(nameof(ScheduledTransfersOwnerPage), typeof(ScheduledTransfersOwnerPage));
            // The transaction detail route key comes from PageNavigationKeys, and the page type
            // TransactionDetails is mapped to TransactionDetailsViewModel.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Constants.PageNavigationKeys.TransactionDetailPage, typeof(Pages.Plan.Details.Transactions.TransactionDetails));
            Routing.RegisterRoute(nameof(Pages.Disputes.DisputeTransactionPage), typeof(Pages.Disputes.DisputeTransactionPage));
            // The three dispute steps after DisputeTransactionPage take their routes from
            // PageOffsetConstants. Their pages are mapped to the DisclosureAgreement,
            // DisputeDetails and DisputeSubmitted view models.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Constants.PageOffsetConstants.G_CONSENT_AGREEMENT, typeof(Pages.Disputes.DisclosureAgreementPage));
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Constants.PageOffsetConstants.G_SUBMIT_DISPUTE, typeof(Pages.Disputes.DisputeDetailsPage));
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Constants.PageOffsetConstants.G_DISPUTE_SUBMITTED, typeof(Pages.Disputes.DisputeSubmittedPage));
            // The route is a constant on BorrowViewModel, and the page is mapped to
            // BorrowProductDetailViewModel.
            Routing.RegisterRoute(BorrowViewModel.ProductDetailRoute, typeof(Pages.BorrowProductDetailPage));
            Routing.RegisterRoute(nameof(Pages.BorrowPayment.BorrowPaymentConfirmPage), typeof(Pages.BorrowPayment.BorrowPaymentConfirmPage));
            Routing.RegisterRoute(nameof(Pages.BorrowPayment.LoanPaymentDetailPage), typeof(Pages.BorrowPayment.LoanPaymentDetailPage));
            // The review page has a route here and a mapping to CheckDepositReviewViewModel. The
            // initiated and error check deposit pages have mappings only.
            Routing.RegisterRoute(MobileReviewCheckDeposit.MobileReviewCheckDepositRoute, typeof(Pages.CheckDeposit.CheckDepositReview));
            // The app's deposit link (DeepLinkPageEnum.MakeDeposit, "/makedeposit") opens the check deposit.
            Routing.RegisterRoute(nameof(Utilities.Enumerations.DeepLinkPageEnum.MakeDeposit), typeof(Pages.CheckDeposit.MobileCheckDepositePage));
            // Another route named after a view model, LandingViewModel, that opens LandingPage.
            // The same view model is mapped to that page.
            Routing.RegisterRoute(nameof(ViewModels.DirectDeposit.LandingViewModel), typeof(Pages.DirectDeposit.LandingPage));
            // No view model is mapped to CreateOnlineSavingsPage in InitRegisterViewModelMappings.
            Routing.RegisterRoute(nameof(Pages.Enrollment.Shared.CreateOnlineSavingsPage), typeof(Pages.Enrollment.Shared.CreateOnlineSavingsPage));
            // Named after BusinessTypesViewModel while opening BusinessTypesPage. That view model
            // is also mapped to the page, so the route and GoTo reach the same type.
            Routing.RegisterRoute(nameof(ViewModels.BusinessTypesViewModel), typeof(Pages.Enrollment.BusinessTypesPage));
            // The direct deposit routes from here use constants from ApplicationRoutes or from the
            // view models. Each page through the account selection page is mapped to its
            // DirectDeposit view model.
            Routing.RegisterRoute(ViewModels.DirectDeposit.ApplicationRoutes.DIRECT_DEPOSIT_NEW_SWITCH_KIT_PAGE, typeof(Pages.DirectDeposit.IncomeSourcePage));
            Routing.RegisterRoute(ViewModels.DirectDeposit.IncomeSourceViewModel.KnownPathRoute, typeof(Pages.DirectDeposit.IncomeSourceDetailsKnownPathPage));
            Routing.RegisterRoute(ViewModels.DirectDeposit.IncomeSourceViewModel.ManualPathRoute, typeof(Pages.DirectDeposit.IncomeSourceDetailsManualPage));
            Routing.RegisterRoute(ViewModels.DirectDeposit.ApplicationRoutes.DIRECT_DEPOSIT_SWITCH_INFO_ROUTE_PAGE, typeof(Pages.DirectDeposit.RequestDetailsPage));
            Routing.RegisterRoute(ViewModels.DirectDeposit.DirectDepositAccountSelectionViewModel.Route, typeof(Pages.DirectDeposit.DirectDepositAccountSelectionPage));
            // DirectDepositSwitchReviewView is mapped to DirectDepositSwitchReviewViewModel. The
            // failure and set-up-complete views on the next two lines have no mapping in
            // InitRegisterViewModelMappings.
            Routing.RegisterRoute(nameof(Pages.DirectDeposit.DirectDepositSwitchReviewView), typeof(Pages.DirectDeposit.DirectDepositSwitchReviewView));
            Routing.RegisterRoute(nameof(Pages.DirectDeposit.DirectDepositSwitchFailureView), typeof(Pages.DirectDeposit.DirectDepositSwitchFailureView));
            Routing.RegisterRoute(nameof(Pages.DirectDeposit.SetUpCompleteView), typeof(Pages.DirectDeposit.SetUpCompleteView));
            Routing.RegisterRoute(nameof(Pages.DirectDeposit.DirectDepositReviewPage), typeof(Pages.DirectDeposit.DirectDepositReviewPage));
            // These two route types are taken from the ViewModels.DirectDeposit namespace, yet
            // they are registered as the types Shell builds for their routes. No view model is
            // mapped to them.
            Routing.RegisterRoute(nameof(ViewModels.DirectDeposit.OnlinePathPage), typeof(ViewModels.DirectDeposit.OnlinePathPage));
            Routing.RegisterRoute(nameof(ViewModels.DirectDeposit.SwitchKitPage), typeof(ViewModels.DirectDeposit.SwitchKitPage));
            // The three wire steps are routed by their view model names but open the wire pages.
            // Each of those pages is also mapped to the same view model in
            // InitRegisterViewModelMappings.
            Routing.RegisterRoute(nameof(ViewModels.MoveMoney.WireTransfer.WireReviewDetailViewModel), typeof(Pages.MoveMoney.WiresTransfer.WireReviewDetailPage));
            Routing.RegisterRoute(nameof(ViewModels.MoveMoney.WireTransfer.WireSubmitDetailViewModel), typeof(Pages.MoveMoney.WiresTransfer.WireSubmitDetailPage));
            Routing.RegisterRoute(nameof(ViewModels.MoveMoney.WireTransfer.WireTransferConfirmationViewModel), typeof(Pages.MoveMoney.WiresTransfer.WireTransferConfirmationPage));
            // The error page's key is an AppScreens constant, and the page is mapped to
            // FailedAddExternalAccountViewModel.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Utilities.Constants.AppScreens.ACCOUNTS_EXTERNAL_ACCOUNT_ERROR_KEY, typeof(Pages.AddExternalAccounts.FailedAddExternalAccountPage));
            // CreditScoreCustomerOverviewPage is mapped to CreditScoreCustomerOverviewViewModel as
            // well.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Constants.PageKeys.CreditScoreCustomerOverviewPage, typeof(Pages.Plan.CreditScore.CreditScoreCustomerOverviewPage));
            // The route name is read from a type in the ViewModels namespace. The page it opens,
            // CreditScoreEnrollQuestionsVerification, is mapped to
            // CreditScoreEnrollQuestionsVerificationViewModel.
            Routing.RegisterRoute(ViewModels.Plan.CreditScore.CreditScoreEnrollQuestionsVerificationPage.RouteName, typeof(Pages.Plan.CreditScore.CreditScoreEnrollQuestionsVerification));
            // SelectedCreditUnionTabPage has no view model mapped to it in
            // InitRegisterViewModelMappings.
            Routing.RegisterRoute(Jalvitor.Udb.Mobile.Core.Helpers.PageRegistration.NavigationTargets.AccountCreditUnionTab, typeof(Pages.AddExternalAccounts.SelectedCreditUnionTabPage));
        }

        /// <summary>
        /// Forwards the view model type to the delegate held in _navigateToShellRouteAsync.
        /// </summary>
        public Task NavigateAsync(Type viewModel) => _navigateToShellRouteAsync(viewModel);

        /// <summary>
        /// Pops the modal pages above the first one.
        /// </summary>
        public async Task GoBackToRootModalPage()
        {
            // Stops at one, so the first modal page stays open. For example, three modals are
            // popped down to one. With zero or one modal, nothing happens.
            while (Navigation.ModalStack.Count > 1)
                await Navigation.PopModalAsync();
        }

        /// <summary>
        /// No page of the tree links an existing account yet: reported as a navigation to an
        /// unmapped destination is.
        /// </summary>
        public Task NavigateToExistingAccountPageComposite(AppEnums.NavigationChannel channel)
        {
            // Shows the root error page with the channel in its message, then completes at once
            // without navigating.
            _errorService.ShowRootErrorPage($"No page links an existing account for {channel}");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Each line ties a view model type, or an interface, to the page type it is shown on. GoTo
        /// reads a line by its view model; BindViewModel reads it the other way. Several view
        /// models may share one page type, but the reverse lookup binds only the first such entry
        /// the mappings enumerate. Routes for the managed portfolio edit views and the tooltip page
        /// are registered here, among the mappings.
        /// </summary>
        void InitRegisterViewModelMappings()
        {
            // The sign-in and one-time code pages start the list. OTPPage is also reachable
            // through the OTP route registered in Init.
            RegisterViewModelMapping<LoginViewModel, LoginPage>();
            RegisterViewModelMapping<OTPViewModel, OTPPage>();
            // View models from the Jalvitor.Elrilia assemblies are mapped to this app's pages just
            // as its own are.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.ViewModels.SelectOTPMethodViewModel, SelectOTPMethodPage>();
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.ViewModels.SettingsPasswordViewModel, SettingsPasswordPage>();
            RegisterViewModelMapping<AboutP2PViewModel, AboutP2PPage>();
            RegisterViewModelMapping<ScheduledPaymentViewModel, ScheduledPaymentPage>();
            // The move money flow runs from here to EditFrequencyPage. Only that last page also
            // has a route, so the others are reached through GoTo or PushNavigationStackAsync.
            RegisterViewModelMapping<ViewModels.MoveMoney.NewTransferViewModel, Pages.MoveMoney.NewTransferPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.TransferDetailsViewModel, Pages.MoveMoney.TransferDetailsPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.ConfirmationTransViewModel, Pages.MoveMoney.ConfirmationTransPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.EditFrequencyViewModel, Pages.MoveMoney.EditFrequencyPage>();
            RegisterViewModelMapping<CashSweepProgramViewModel, Pages.Enrollment.CashSweepProgramPage>();
            RegisterViewModelMapping<AccountTypeViewModel, Pages.Enrollment.AccountTypePage>();
            RegisterViewModelMapping<EditCashSweepProgramViewModel, Pages.Enrollment.EditApplication.EditCashSweepProgramPage>();
            RegisterViewModelMapping<CategorySelectionViewModel, Pages.Plan.Details.Transactions.CategorySelection>();
            // The alerts account filter page is mapped here, ahead of the rest of the alert
            // filters further down.
            RegisterViewModelMapping<ViewModels.Alerts.AlertsAccountsFiltersViewModel, Pages.Alerts.Filters.AlertsAccountsFiltersPage>();
            RegisterViewModelMapping<AccountBalanceDetailViewModel, AccountBalanceDetailPage>();
            // Intercept result pages are mapped only by view model and get no route in Init.
            RegisterViewModelMapping<ViewModels.Intercepts.InvestorCheckingEnrollmentConfirmationViewModel, Pages.Intercepts.InvestorCheckingEnrollmentConfirmationPage>();
            RegisterViewModelMapping<ViewModels.Intercepts.InvestorCheckingEnrollmentResultInReviewViewModel, Pages.Intercepts.InvestorCheckingEnrollmentResultInReviewPage>();
            // The wire transfer pages are mapped here. The two about pages on the lines after the
            // details page also have routes in Init, from ViewModelLocator.MoveMoney constants.
            RegisterViewModelMapping<ViewModels.MoveMoney.WireTransfer.WireTransferViewModel, Pages.MoveMoney.WiresTransfer.WireTransferPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.WireTransfer.WireTransferDetailsViewModel, Pages.MoveMoney.WiresTransfer.WireTransferDetailsPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.WireTransfer.AboutWiresViewModel, Pages.MoveMoney.WiresTransfer.AboutWirePage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.WireTransfer.AboutWireTransferFeeViewModel, Pages.MoveMoney.WiresTransfer.AboutWireTransferFeePage>();
            // The credit score pages start here. The customer overview and questions verification
            // pages also have routes in Init.
            RegisterViewModelMapping<ViewModels.Plan.CreditScore.CreditScoreSummaryDetailViewModel, Pages.Plan.CreditScore.CreditScoreSummaryDetailPage>();
            RegisterViewModelMapping<ViewModels.Plan.CreditScore.CreditScoreEnrollOverviewViewModel, Pages.Plan.CreditScore.CreditScoreEnrollOverviewPage>();
            RegisterViewModelMapping<ViewModels.Plan.CreditScore.CreditScoreCustomerOverviewViewModel, Pages.Plan.CreditScore.CreditScoreCustomerOverviewPage>();
            RegisterViewModelMapping<ViewModels.Plan.CreditScore.CreditScoreEnrollTermsConditionsViewModel, Pages.Plan.CreditScore.CreditScoreEnrollTermsConditions>();
            RegisterViewModelMapping<ViewModels.Plan.CreditScore.CreditScoreViewModel, Pages.Plan.CreditScore.CreditScorePage>();
            // A tile view model is mapped to an enroll sheet, so GoTo with
            // CreditScoreUberTileViewModel pushes that sheet as a page, and BindViewModel gives
            // the sheet the tile's view model.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles.CreditScoreUberTileViewModel, Pages.Plan.CreditScore.CreditScoreEnrollSheet>();
            RegisterViewModelMapping<ViewModels.Plan.CreditScore.CreditScoreEnrollQuestionsVerificationViewModel, Pages.Plan.CreditScore.CreditScoreEnrollQuestionsVerification>();
            // The invest FailureViewModel is mapped to the general FailurePage.
            RegisterViewModelMapping<ViewModels.Invest.FailureViewModel, Pages.FailurePage>();
            // Debit card view models run from here to DontHaveDebitCardViewModel, apart from the
            // SSN/DOB match and selectable list lines mixed in.
            RegisterViewModelMapping<ViewModels.DebitCards.OrderDebitCardConfirmationViewModel, Pages.DebitCards.OrderDebitCardConfirmationPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.ManageDebitCardViewModel, Pages.DebitCards.ManageDebitCardPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.ScheduleNewTravelViewModel, Pages.DebitCards.ScheduleNewTravelPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.RequestLimitIncreaseViewModel, Pages.DebitCards.RequestLimitIncreasePage>();
            // A registration page sits among the debit card mappings. Its order here matters only
            // if another entry also maps to SsnDobMatchPage.
            RegisterViewModelMapping<ViewModels.Registration.SsnDobMatchViewModel, Pages.Registration.SsnDobMatchPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.OrderDebitCardViewModel, Pages.DebitCards.OrderDebitCardPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.ScheduledTravelListViewModel, Pages.DebitCards.ScheduledTravelListPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.ScheduledTravelDetailViewModel, Pages.DebitCards.ScheduledTravelDetailPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.RequestLimitSubmittedViewModel, Pages.DebitCards.RequestLimitSubmittedPage>();
            // SelectableItemListPage is shared by name only: one view model maps to it.
            RegisterViewModelMapping<ViewModels.SelectableItemListViewModel, Pages.SelectableItemListPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.ScheduleNewTravelSubmittedViewModel, Pages.DebitCards.ScheduleNewTravelSubmittedPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.ReportLostSubmittedViewModel, Pages.DebitCards.ReportLostSubmittedPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.ExitDebitCardsViewModel, Pages.DebitCards.ExitDebitCardsPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.ReportLostCardViewModel, Pages.DebitCards.ReportLostCardPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.DontHaveDebitCardViewModel, Pages.DebitCards.DontHaveDebitCardPage>();
            // Both WebViewModel and the IWebView interface map to WebViewPage. BindViewModel
            // therefore binds a WebViewPage to whichever of the two comes first in the mappings'
            // enumeration, and reordering these lines may change which one the container is asked
            // for.
            RegisterViewModelMapping<ViewModels.AgreementViewModel, Pages.General.AgreementPage>();
            RegisterViewModelMapping<ViewModels.WebViewModel, Pages.General.WebViewPage>();
            // The key here is an interface, so GoTo<IWebView> is valid and BindViewModel may ask
            // ViewModelLocator to resolve that interface.
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.Interfaces.Views.HamburgerMenu.IWebView, Pages.General.WebViewPage>();
            // The external account result and selector pages are mapped here. The failure page
            // comes later, alongside its route.
            RegisterViewModelMapping<ViewModels.AddExternalAccounts.SuccessAddExternalAccountViewModel, Pages.AddExternalAccounts.SuccessAddExternalAccountPage>();
            RegisterViewModelMapping<ViewModels.AddExternalAccounts.PartialSuccessAddExternalAccountViewModel, Pages.AddExternalAccounts.PartialSuccessAddExternalAccountPage>();
            RegisterViewModelMapping<ViewModels.AddExternalAccounts.ConfigurationSelectorViewModel, Pages.AddExternalAccounts.ConfigurationSelectorPage>();
            // Beneficiaries pages. BeneficiariesPage also has a route in Init.
            RegisterViewModelMapping<ViewModels.Beneficiaries.BeneficiariesErrorViewModel, Pages.Beneficiaries.BeneficiariesErrorPage>();
            RegisterViewModelMapping<ViewModels.Beneficiaries.BeneficiariesViewModel, Pages.Beneficiaries.BeneficiariesPage>();
            // Peer-to-peer memo and message pages, mapped without routes.
            RegisterViewModelMapping<PaymentMemoViewModel, PaymentMemoPage>();
            RegisterViewModelMapping<MessageP2PViewModel, MessageP2PPage>();
            // DuplicateAccountPage is reached only through its view model; no route names it in
            // Init.
            RegisterViewModelMapping<DuplicateAccountPageViewModel, DuplicateAccountPage>();
            // The managed portfolio pages run from here, with the main view and the edit and
            // tooltip pages a few lines later.
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.OverviewFilterViewModel, Pages.Invest.ManagedPortfolios.OverviewFilterPage>();
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.MPTransactionsViewModel, Pages.Invest.ManagedPortfolios.MPTransactionsPage>();
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.StatementsAndDocumentsViewModel, Pages.Invest.ManagedPortfolios.StatementsAndDocumentsPage>();
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.PortfolioSpecificInformationViewModel, Pages.Invest.ManagedPortfolios.PortfolioSpecificInformationPage>();
            // Route registrations inside the mapping step. Their types come from the ViewModels
            // namespace and are registered as page types, with no view model mapped to them.
            // Because Init calls this method first, these routes enter Routing before Init's own.
            Routing.RegisterRoute(nameof(ViewModels.Invest.ManagedPortfolios.ManagedPortfolioEditView), typeof(ViewModels.Invest.ManagedPortfolios.ManagedPortfolioEditView));
            Routing.RegisterRoute(nameof(ViewModels.Invest.ManagedPortfolios.EndTargetEditView), typeof(ViewModels.Invest.ManagedPortfolios.EndTargetEditView));
            // The goal projection page is mapped here; its tooltip page gets both a mapping and a
            // route just below.
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.GoalProjectionViewModel, Pages.Invest.ManagedPortfolios.GoalProjectionPage>();
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.AccountOverviewViewModel, Pages.Invest.ManagedPortfolios.AccountOverviewPage>();
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolioMainViewModel, Pages.Invest.ManagedPortfolios.ManagedPortfolioMainView>();
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.EditGoalViewModel, Pages.Invest.ManagedPortfolios.EditGoalPage>();
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.GoalProjectionTooltipViewModel, Pages.Invest.ManagedPortfolios.GoalProjectionTooltipPage>();
            // The tooltip page gets both a mapping and a route, so a page Shell builds from this
            // route can be given GoalProjectionTooltipViewModel.
            Routing.RegisterRoute(nameof(Pages.Invest.ManagedPortfolios.GoalProjectionTooltipPage), typeof(Pages.Invest.ManagedPortfolios.GoalProjectionTooltipPage));
            // External invest product and settings pages, reached through their view models.
            RegisterViewModelMapping<ViewModels.Invest.ExternalInvestProductDetailViewModel, Pages.Invest.ExternalInvestProductDetailPage>();
            RegisterViewModelMapping<ViewModels.Invest.ExternalInvestAccountSettingsViewModel, Pages.Invest.ExternalInvestAccountsSettingsPage>();
            // Payment review and peer-to-peer set-up pages.
            RegisterViewModelMapping<ReviewPaymentViewModel, ReviewPaymentPage>();
            RegisterViewModelMapping<ReviewP2PTransferViewModel, ReviewP2PTransferPage>();
            RegisterViewModelMapping<SetupP2PViewModel, SetupP2PPage>();
            // A view model from the Jalvitor.Udb core is mapped to a general page of this app.
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.General.LoanPayPastDueViewModel, Pages.General.LoanPayPastDuePage>();
            // Card replacement and limit comment pages, under DebitCards.
            RegisterViewModelMapping<ViewModels.DebitCards.Replace.CommentViewModel, Pages.DebitCards.Replace.CommentPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.Replace.ReplaceCardConfirmationViewModel, Pages.DebitCards.Replace.ReplaceCardConfirmationPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.RequestLimitCommentsViewModel, Pages.DebitCards.RequestLimitCommentsPage>();
            // Invest pages with no route. The buy and sell review page mapped a few lines later
            // also has a route in Init.
            RegisterViewModelMapping<ViewModels.Invest.InvestTransactionDetailsViewModel, Pages.Invest.InvestTransactionDetailsPage>();
            // The three "something went wrong" pages each have their own view model, so GoTo picks
            // the variant by view model type.
            RegisterViewModelMapping<ViewModels.General.SomethingWentWrongModalViewModel, Pages.General.SomethingWentWrongModalPage>();
            RegisterViewModelMapping<ViewModels.General.SomethingWentWrongNutViewModel, Pages.General.SomethingWentWrongNutPage>();
            RegisterViewModelMapping<SomethingWentWrongWithRetryViewModel, Pages.General.SomethingWentWrongWithRetryPage>();
            // The overdraft line intercept is mapped here, apart from the other intercept
            // mappings.
            RegisterViewModelMapping<ViewModels.Intercepts.InvestorCheckingOverDraftLineViewModel, Pages.Intercepts.InvestorCheckingOverdraftLinePage>();
            // The invest orders, scheduled, settings, company and price pages, each reached
            // through its view model.
            RegisterViewModelMapping<ViewModels.Invest.InvestOrdersViewModel, Pages.Invest.InvestOrdersPage>();
            RegisterViewModelMapping<ViewModels.Invest.ScheduledViewModel, Pages.Invest.ScheduledPage>();
            RegisterViewModelMapping<ViewModels.Invest.InvestAccountSettingsViewModel, Pages.Invest.InvestAccountSettingsPage>();
            RegisterViewModelMapping<ViewModels.Invest.CompanyDetailsViewModel, Pages.Invest.CompanyDetailsPage>();
            RegisterViewModelMapping<ViewModels.Invest.PriceDataViewModel, Pages.Invest.PriceDataPage>();
            // ReferAFriendPage sits among the invest mappings but belongs to General.
            RegisterViewModelMapping<ViewModels.General.ReferAFriendViewModel, Pages.General.ReferAFriendPage>();
            RegisterViewModelMapping<ViewModels.Invest.InvestTransactionsViewModel, Pages.Invest.InvestActivitiesPage>();
            RegisterViewModelMapping<ViewModels.Invest.SearchStocksViewModel, Pages.Invest.SearchStocksPage>();
            // BuyAndSellReviewPage is also routed in Init by a DashboardRoutes constant, so it can
            // be opened by that route or through GoTo.
            RegisterViewModelMapping<ViewModels.Invest.BuyAndSellStockViewModel, Pages.Invest.BuyAndSellStockPage>();
            RegisterViewModelMapping<ViewModels.Invest.BuyAndSellReviewViewModel, Pages.Invest.BuyAndSellReviewPage>();
            // The brokerage transfer view models come from Jalvitor.Elrilia. The review-and-submit
            // and terms pages also have constant routes in Init.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.ViewModels.Invest.BrokerageTransferFormViewModel, Pages.Invest.BrokerageTransferFormPage>();
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.ViewModels.Invest.BrokerageTransferReviewAndSubmitViewModel, Pages.Invest.BrokerageTransferReviewAndSubmitPage>();
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.ViewModels.Invest.BrokerageTransferTermsViewModel, Pages.Invest.BrokerageTransferTermsPage>();
            // Exchange agreements and the individual stock page. IndividualStockPage also has a
            // nameof route in Init.
            RegisterViewModelMapping<ViewModels.Invest.ExchangeAgreementsViewModel, Pages.Invest.ExchangeAgreementsPage>();
            RegisterViewModelMapping<ViewModels.Invest.IndividualStockViewModel, Pages.Invest.IndividualStockPage>();
            // Portfolio and RIA product detail pages.
            RegisterViewModelMapping<ViewModels.Invest.PortfolioViewModel, Pages.Invest.PortfolioPage>();
            RegisterViewModelMapping<ViewModels.Invest.RIA.Details.ProductAccountDetailViewModel, Pages.Invest.RIA.Details.ProductAccountDetailPage>();
            // The mutual fund buy, review, confirmation, order and sell pages, reached through
            // their view models only.
            RegisterViewModelMapping<ViewModels.Invest.BuyAndSellMutualFundViewModel, Pages.Invest.BuyAndSellMutualFundPage>();
            RegisterViewModelMapping<ViewModels.Invest.BuyAndSellMutualFundReviewViewModel, Pages.Invest.BuyAndSellMutualFundReviewPage>();
            RegisterViewModelMapping<ViewModels.Invest.BuyAndSellMutualFundConfirmationViewModel, Pages.Invest.BuyAndSellMutualFundConfirmationPage>();
            RegisterViewModelMapping<ViewModels.Invest.MutualFundOrderDetailsViewModel, Pages.Invest.MutualFundOrderDetailsPage>();
            RegisterViewModelMapping<ViewModels.Invest.SellSpecificMutualFundViewModel, Pages.Invest.SellSpecificMutualFundPage>();
            // Sheets are mapped like pages, so GoTo pushes them onto the navigation stack as well.
            RegisterViewModelMapping<ViewModels.Invest.BuyAndSellStockSheetViewModel, Pages.Invest.BuyAndSellStockSheet>();
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.SelectFormulaSheetViewModel, Pages.Sheets.SelectFormulaSheet>();
            // The managed portfolio enrollment questionnaire pages live under Pages.Enrollment.MP.
            // The list continues after AlertPopupPage.
            RegisterViewModelMapping<GoalEmergencyFundInfoViewModel, Pages.Enrollment.MP.GoalEmergencyFundInfoPage>();
            RegisterViewModelMapping<RiskQuestionsViewModel, Pages.Enrollment.MP.RiskQuestionsPage>();
            RegisterViewModelMapping<EmergencyFundViewModel, Pages.Enrollment.MP.EmergencyFundPage>();
            RegisterViewModelMapping<RecommendedPortfolioViewModel, Pages.Enrollment.MP.RecommendedPortfolioPage>();
            RegisterViewModelMapping<GoalLargePurchaseInfoViewModel, Pages.Enrollment.MP.GoalLargePurchaseInfoPage>();
            RegisterViewModelMapping<GoalLargePurchaseTimeHorizonViewModel, Pages.Enrollment.MP.GoalLargePurchaseTimeHorizonPage>();
            RegisterViewModelMapping<GoalReviewAndSaveViewModel, Pages.Enrollment.MP.GoalReviewAndSavePage>();
            RegisterViewModelMapping<QuestionWizardPageViewModel, Pages.Enrollment.MP.QuestionWizardPage>();
            RegisterViewModelMapping<RetirementGoalTimeHorizonViewModel, Pages.Enrollment.MP.RetirementGoalTimeHorizonPage>();
            // RetirementGoalAccountViewModel maps to a page class spelled
            // RetirmentGoalAccountPage; the mapping uses the class name as it stands.
            RegisterViewModelMapping<RetirementGoalAccountViewModel, Pages.Enrollment.MP.RetirmentGoalAccountPage>();
            RegisterViewModelMapping<AccountDetailsInvestGoalsViewModel, Pages.Enrollment.MP.AccountDetailsInvestGoalsPage>();
            // AlertPopupPage is also routed in Init by its own name, so it can be reached by that
            // route as well as through GoTo.
            RegisterViewModelMapping<AlertPopupPageViewModel, AlertPopupPage>();
            RegisterViewModelMapping<GoalLargePurchaseViewModel, Pages.Enrollment.MP.GoalLargePurchasePage>();
            RegisterViewModelMapping<InvestGoalsInfoViewModel, Pages.Enrollment.MP.InvestGoalsInfoPage>();
            RegisterViewModelMapping<EditPortfolioViewModel, Pages.Enrollment.MP.EditPortfolioPage>();
            // The target allocation pages of managed portfolios.
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.PortfolioEditTargetAllocationViewModel, Pages.Invest.ManagedPortfolios.PortfolioEditTargetAllocationPage>();
            RegisterViewModelMapping<ViewModels.Invest.ManagedPortfolios.PortfolioTargetAllocationViewModel, Pages.Invest.ManagedPortfolios.PortfolioTargetAllocationPage>();
            // Document upload results and the generic web view page of enrollment.
            RegisterViewModelMapping<ResultDocumentUploadViewModel, Pages.Enrollment.ResultDocumentUploadPage>();
            RegisterViewModelMapping<ViewModels.Enrollment.GenericWebViewViewModel, Pages.Enrollment.GenericWebViewPage>();
            // The identity verification pages. VerifyUploadInfoPage also has a popup route in
            // Init.
            RegisterViewModelMapping<ViewModels.Enrollment.Mitek.VerifyIdentityViewModel, Pages.Enrollment.Mitek.VerifyIdentityPage>();
            RegisterViewModelMapping<ViewModels.Enrollment.Mitek.VerifyUploadIDInfoViewModel, Pages.Enrollment.Mitek.VerifyUploadInfoPage>();
            RegisterViewModelMapping<ViewModels.Enrollment.CD.VerifyMITEKInformationViewModel, Pages.Enrollment.VerifyMITEKInformationPage>();
            // The home tile's view model is mapped to HomePage.
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.HomeUberTileViewModel, HomePage>();
            // BankViewModel and the IAccountsDetailsView interface both map to BankPage. Like the
            // web view pair, BindViewModel binds a BankPage to whichever of these entries the
            // mappings enumerate first.
            RegisterViewModelMapping<BankViewModel, BankPage>();
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels.IAccountsDetailsView, BankPage>();
            // The main area pages Borrow, Invest and Plan, each with one view model.
            RegisterViewModelMapping<BorrowViewModel, BorrowPage>();
            RegisterViewModelMapping<InvestViewModel, InvestPage>();
            RegisterViewModelMapping<PlanViewModel, PlanPage>();
            // The credit score plan page's view model comes from the Jalvitor.Elrilia core.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.Overview.CreditScorePlan.CreditScorePlanPageViewModel, Pages.Plan.CreditScore.CreditScorePlanPage>();
            // The plan detail pages: net worth, spending, saving and investing, and borrowing.
            RegisterViewModelMapping<NetWorthViewModel, Pages.Plan.Details.NetWorthPage>();
            RegisterViewModelMapping<SpendingViewModel, Pages.Plan.Details.SpendingPage>();
            RegisterViewModelMapping<SavingAndInvestingViewModel, Pages.Plan.Details.SavingAndInvestingPage>();
            RegisterViewModelMapping<BorrowingViewModel, Pages.Plan.Details.BorrowingPage>();
            // The legal landing page, then alert management from SMS activation onwards.
            RegisterViewModelMapping<LegalLandingPageViewModel, LegalLandingPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.SMSActivationViewModel, Pages.Alerts.ManageAlerts.SMSActivationPage>();
            // RetirmentGoalInfoViewModel is spelled so in its type name, and it maps to
            // RetirementGoalInfoPage.
            RegisterViewModelMapping<RetirmentGoalInfoViewModel, Pages.Enrollment.MP.RetirementGoalInfoPage>();
            RegisterViewModelMapping<RecommendedPortfolioInfoViewModel, Pages.Enrollment.MP.RecommendedPortfolioInfoPage>();
            // The alerts pages and the manage alerts editors run from here to the alert filter
            // pages.
            RegisterViewModelMapping<ViewModels.Alerts.AddAlertsViewModel, Pages.Alerts.AddAlertsPage>();
            RegisterViewModelMapping<ViewModels.AlertsPageViewModel, Pages.AlertsPage>();
            RegisterViewModelMapping<ViewModels.ManageAlertsPageViewModel, Pages.Alerts.ManageAlerts.ManageAlertsPage>();
            RegisterViewModelMapping<ViewModels.AlertDetailPageViewModel, Pages.Alerts.ManageAlerts.AlertDetailPage>();
            RegisterViewModelMapping<ViewModels.MessageSupportLandingPageViewModel, Pages.MessageSupportLandingPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.EditDeliveryPreferencesViewModel, Pages.Alerts.ManageAlerts.EditDeliveryPreferencesPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.SMSOTPActivationViewModel, Pages.Alerts.ManageAlerts.SMSOTPActivationPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.StatementsTaxFormsAlertsViewModel, Pages.Alerts.ManageAlerts.StatementsTaxFormsAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.LargeDepositAlertsPageViewModel, Pages.Alerts.ManageAlerts.LargeDepositAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.CreditScoreChangeAlertsViewModel, Pages.Alerts.ManageAlerts.CreditScoreChangeAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.HighBalanceAlertsViewModel, Pages.Alerts.ManageAlerts.HighBalanceAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.CheckClearedAlertsPageViewModel, Pages.Alerts.ManageAlerts.CheckClearedAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.LargeWithdrawalAlertsViewModel, Pages.Alerts.ManageAlerts.LargeWithdrawalAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.LowBalanceAlertsViewModel, Pages.Alerts.ManageAlerts.LowBalanceAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.LoanPaymentOverdueAlertsPageViewModel, Pages.Alerts.ManageAlerts.LoanPaymentOverdueAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.LoanPaymentDueAlertsPageViewModel, Pages.Alerts.ManageAlerts.LoanPaymentDueAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.EditFrequencyAlertsViewModel, Pages.Alerts.ManageAlerts.EditFrequencyAlertsPage>();
            // The alert filters for time period, selector and types. The accounts filter was
            // mapped earlier.
            RegisterViewModelMapping<ViewModels.Alerts.AlertsTimePeriodFiltersViewModel, Pages.Alerts.Filters.AlertsTimePeriodFiltersPage>();
            RegisterViewModelMapping<ViewModels.Alerts.AlertsFiltersSelectorViewModel, Pages.Alerts.Filters.AlertsFiltersSelectorPage>();
            RegisterViewModelMapping<ViewModels.Alerts.AlertsTypesFiltersViewModel, Pages.Alerts.Filters.AlertsTypesFiltersPage>();
            // Sheet view models from both core assemblies, each mapped to its sheet page.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.AlertsSelectAccountSheetViewModel, Pages.Sheets.AlertsSelectAccountSheet>();
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.DirectDepositSheetViewModel, Pages.Sheets.DirectDepositSheet>();
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.ContributionYearSheetViewModel, Pages.Sheets.ContributionYearSheet>();
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.DebitCardsActivationNumbersViewModel, Pages.Sheets.DebitCardsActivationNumbersSheet>();
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.ExternalBorrowAccountsSheetViewModel, Pages.ExternalBorrowAccountsSheetPage>();
            // The debit card activity history page has a Jalvitor.Udb core view model.
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.DebitCardsAllActivityHistoryViewModel, Pages.DebitCards.DebitCardsAllActivityHistoryPage>();
            // The plan filter pages. FilterPage also has a nameof route in Init.
            RegisterViewModelMapping<FilterSelectorViewModel, Pages.Plan.Filters.FilterSelectorPage>();
            RegisterViewModelMapping<FilterTimePeriodViewModel, Pages.Plan.Filters.FilterTimePeriodPage>();
            RegisterViewModelMapping<FilterCategoriesViewModel, Pages.Plan.Filters.FilterCategoriesPage>();
            RegisterViewModelMapping<FilterAccountsViewModel, Pages.Plan.Filters.FilterAccountsPage>();
            RegisterViewModelMapping<FilterPageViewModel, Pages.Plan.Filters.FilterPage>();
            RegisterViewModelMapping<ViewModels.Plan.Filters.BorrowingFilterViewModel, Pages.Plan.Filters.BorrowingFilterPage>();
            // The account detail and account filter view models come from Jalvitor.Elrilia.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.AccountDetailViewModel, Pages.Plan.AccountDetailPage>();
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.AccountFilterViewModel, Pages.Plan.AccountFilterPage>();
            // The FastLink popup is mapped like any page. FastLinkPage is mapped later, with the
            // intercepts.
            RegisterViewModelMapping<FastLinkPopupViewModel, Pages.FastLink.FastLinkPopupPage>();
            // The statements and documents pages live in the Jalvitor.Elrilia page namespace. The
            // list and time filter pages are also routed in Init.
            RegisterViewModelMapping<ViewModels.StatementsDocuments.StatementsDocumentsTypeFilterViewModel, Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsTypeFilterPage>();
            RegisterViewModelMapping<ViewModels.StatementsDocuments.StatementsDocumentsViewModel, Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsPage>();
            RegisterViewModelMapping<ViewModels.StatementsDocuments.StatementsDocumentsTimeFilterViewModel, Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsTimeFilterPage>();
            RegisterViewModelMapping<ViewModels.StatementsDocuments.StatementsDocumentsFiltersViewModel, Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsFiltersPage>();
            RegisterViewModelMapping<ViewModels.StatementsDocuments.StatementsDocumentsAccountsFilterViewModel, Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsAccountsFilterPage>();
            // Closed accounts and settings pages. The security questions, sign-in preferences and
            // closed account settings pages also have constant routes in Init.
            RegisterViewModelMapping<ViewModels.ClosedAccounts.ClosedAccountsOverviewViewModel, Pages.ClosedAccounts.ClosedAccountsOverviewPage>();
            RegisterViewModelMapping<SettingsLandingViewModel, SettingsLandingPage>();
            RegisterViewModelMapping<ViewModels.Settings.SecurityQuesViewModel, Pages.Settings.SecurityQuesPage>();
            RegisterViewModelMapping<ViewModels.Settings.SignInPreferencesViewModel, Pages.Settings.SignInPreferencesPage>();
            RegisterViewModelMapping<ViewModels.ClosedAccounts.ClosedAccountSettingsViewModel, Pages.ClosedAccounts.ClosedAccountSettingsPage>();
            RegisterViewModelMapping<ViewModels.ClosedAccounts.ClosedAccountDetailsViewModel, Pages.ClosedAccounts.ClosedAccountDetailPage>();
            // The nickname and account settings pages, both also routed in Init by their own
            // names.
            RegisterViewModelMapping<ViewModels.Accounts.UpdateAccountNicknameViewModel, Pages.Accounts.UpdateAccountNicknamePage>();
            RegisterViewModelMapping<ViewModels.Accounts.AccountSettingsViewModel, Pages.Accounts.AccountSettingsPage>();
            // The bank product detail, transactions overview and transaction detail pages, each
            // also routed in Init.
            RegisterViewModelMapping<ViewModels.BankProductDetailViewModel, Pages.BankProductDetailPage>();
            RegisterViewModelMapping<ViewModels.TransactionsOverviewViewModel, Pages.Transactions.TransactionsOverviewPage>();
            RegisterViewModelMapping<ViewModels.Transactions.TransactionDetailsViewModel, Pages.Plan.Details.Transactions.TransactionDetails>();
            // The category selector page comes from the Jalvitor.Elrilia namespace, which differs
            // from the CategorySelection page mapped earlier.
            RegisterViewModelMapping<ViewModels.Transactions.CategorySelectorViewModel, Jalvitor.Elrilia.Mobile.Pages.Transactions.CategorySelectorPage>();
            // The scheduled transfers list uses an Elrilia view model; the details page uses this
            // app's.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.ViewModels.ScheduledTransfersViewModel, Pages.ScheduledTransfersPage>();
            RegisterViewModelMapping<ViewModels.ScheduledTransfersDetailsViewModel, Pages.ScheduledTransfersDetailsPage>();
            // The dispute pages, each with a route in Init for navigating by constant.
            RegisterViewModelMapping<ViewModels.Disputes.DisputeTransactionViewModel, Pages.Disputes.DisputeTransactionPage>();
            RegisterViewModelMapping<ViewModels.Disputes.DisclosureAgreementViewModel, Pages.Disputes.DisclosureAgreementPage>();
            RegisterViewModelMapping<ViewModels.Disputes.DisputeDetailsViewModel, Pages.Disputes.DisputeDetailsPage>();
            RegisterViewModelMapping<ViewModels.Disputes.DisputeSubmittedViewModel, Pages.Disputes.DisputeSubmittedPage>();
            // BorrowProductDetailPage is also routed by a constant on BorrowViewModel.
            RegisterViewModelMapping<BorrowProductDetailViewModel, Pages.BorrowProductDetailPage>();
            // The help center and message center pages. The message landing, reply and new message
            // pages also have routes in Init.
            RegisterViewModelMapping<ViewModels.HelpCenterPageViewModel, Pages.HelpCenterPage>();
            RegisterViewModelMapping<ViewModels.MessageCenter.MessageCenterLandingViewModel, Pages.MessageCenter.MessageCenterLandingPage>();
            RegisterViewModelMapping<ViewModels.MessageCenter.MessageLandingViewModel, Pages.MessageCenter.MessageLandingPage>();
            RegisterViewModelMapping<ViewModels.MessageCenter.MessageReplyViewModel, Pages.MessageCenter.MessageReplyPage>();
            RegisterViewModelMapping<ViewModels.HamburgerMenu.Details.HelpCenter.HelpCenterNewMessagePageViewModel, Pages.HamburgerMenu.Details.HelpCenter.HelpCenterNewMessagePage>();
            // Advisor contact and landing guide pages from the hamburger menu.
            RegisterViewModelMapping<ViewModels.HamburgerMenu.Details.HelpCenter.ContactYourAdvisorViewModel, Pages.HamburgerMenu.Details.HelpCenter.ContactYourAdvisorPage>();
            RegisterViewModelMapping<ViewModels.HamburgerMenu.Details.LandingGuidesViewModel, Pages.HamburgerMenu.Details.LandingGuidesPage>();
            // The recipients pages run from here to RecipientsLearnMorePage.
            RegisterViewModelMapping<ViewModels.Recipients.PaymentHistoryViewModel, Pages.Recipients.PaymentHistoryPage>();
            RegisterViewModelMapping<ViewModels.Recipients.RecipientDetailsViewModel, Pages.Recipients.RecipientDetailsPage>();
            RegisterViewModelMapping<ViewModels.Recipients.PaymentDetailViewModel, Pages.Recipients.PaymentDetailPage>();
            RegisterViewModelMapping<ViewModels.Recipients.RecipientsViewModel, Pages.Recipients.RecipientsPage>();
            RegisterViewModelMapping<ViewModels.Recipients.EditRecipientViewModel, Pages.Recipients.EditRecipientPage>();
            RegisterViewModelMapping<ViewModels.Recipients.ConfirmationScreens.AddRecipientConfirmationViewModel, Pages.Recipients.AddRecipientConfirmationPage>();
            RegisterViewModelMapping<ViewModels.Recipients.PayUsingExistingRecipientViewModel, Pages.Recipients.PayUsingExistingRecipientPage>();
            // The add-recipient steps: check recipient, address, search, verify and billing
            // details.
            RegisterViewModelMapping<ViewModels.Recipients.AddRecipient.AddCheckRecipientViewModel, Pages.Recipients.AddRecipient.AddCheckRecipientPage>();
            RegisterViewModelMapping<ViewModels.Recipients.AddRecipient.DontSeeAddressViewModel, Pages.Recipients.AddRecipient.DontSeeAddressPage>();
            RegisterViewModelMapping<ViewModels.Recipients.AddRecipient.SearchRecipientViewModel, Pages.Recipients.AddRecipient.SearchRecipientPage>();
            RegisterViewModelMapping<ViewModels.Recipients.AddRecipient.VerifyAddressViewModel, Pages.Recipients.AddRecipient.VerifyAddressPage>();
            RegisterViewModelMapping<ViewModels.Recipients.AddRecipient.BillingDetailsViewModel, Pages.Recipients.AddRecipient.BillingDetailsPage>();
            RegisterViewModelMapping<ViewModels.Recipients.RecipientsLearnMoreViewModel, Pages.Recipients.RecipientsLearnMorePage>();
            // The e-bill set-up pages. All but the "how does this work" and one-time code method
            // pages also have routes in Init.
            RegisterViewModelMapping<ViewModels.Recipients.SetUpEBills.SetUpEbillHowDoesThisWorkViewModel, Pages.Recipients.SetUpEbillHowDoesThisWorkPage>();
            RegisterViewModelMapping<ViewModels.Recipients.SetUpEBills.SetUpEBillWebSiteSelectorViewModel, Pages.Recipients.SetUpEBillWebSiteSelectorPage>();
            RegisterViewModelMapping<ViewModels.Recipients.SetUpEBills.SetUpEBillAccountSelectorViewModel, Pages.Recipients.SetUpEBillAccountSelectorPage>();
            RegisterViewModelMapping<ViewModels.Recipients.SetUpEBills.SetUpEBillLoginViewModel, Pages.Recipients.SetUpEBillLoginPage>();
            RegisterViewModelMapping<ViewModels.Recipients.SetUpEBills.SetUpEBillMFACaptchaViewModel, Pages.Recipients.SetUpEBillMFACaptchaPage>();
            RegisterViewModelMapping<ViewModels.Recipients.SetUpEBills.SetUpEBillMFAOneTimeCodeViewModel, Pages.Recipients.SetUpEBillMFAOneTimeCodePage>();
            RegisterViewModelMapping<ViewModels.Recipients.SetUpEBills.SetUpEBillMFAOneTimeCodeMethodViewModel, Pages.Recipients.SetUpEBillMFAOneTimeCodeMethodPage>();
            RegisterViewModelMapping<ViewModels.Recipients.SetUpEBills.SetUpEBillMFASecurityQuestionViewModel, Pages.Recipients.SetUpEBillMFASecurityQuestionPage>();
            RegisterViewModelMapping<ViewModels.Recipients.SetUpEBills.ManageEBillsDetailsViewModel, Pages.Recipients.ManageEBillsDetailsPage>();
            // The wire instruction and review pages. The review detail, submit and confirmation
            // pages are also routed by view model name in Init.
            RegisterViewModelMapping<ViewModels.MoveMoney.WireTransfer.WireOptionalInstructionsViewModel, Pages.MoveMoney.WiresTransfer.WireOptionalInstructionsPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.WireTransfer.WireReviewViewModel, Pages.MoveMoney.WiresTransfer.WireReviewPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.WireTransfer.WireReviewDetailViewModel, Pages.MoveMoney.WiresTransfer.WireReviewDetailPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.WireTransfer.WireSubmitDetailViewModel, Pages.MoveMoney.WiresTransfer.WireSubmitDetailPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.WireTransfer.WireTransferConfirmationViewModel, Pages.MoveMoney.WiresTransfer.WireTransferConfirmationPage>();
            // The hamburger menu and the app shell get view models this way too, so BindViewModel
            // on the shell gives it AppShellViewModel if it has no binding context.
            RegisterViewModelMapping<HamburgerMenuViewModel, HamburgerMenuPage>();
            RegisterViewModelMapping<AppShellViewModel, AppShell>();
            // Pages for forgotten username and password.
            RegisterViewModelMapping<ForgotUsernameViewModel, ForgotUsernamePage>();
            RegisterViewModelMapping<ForgotPasswordViewModel, ForgotPasswordPage>();
            // The personal information editors run from here to TaxBracketPage.
            RegisterViewModelMapping<ViewModels.PersonalInformation.PrimaryEmailViewModel, Pages.PersonalInformation.PrimaryEmailPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.UpdateAlternateEmailViewModel, Pages.PersonalInformation.UpdateAlternateEmailPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.AlternateEmailViewModel, Pages.PersonalInformation.AlternateEmailPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.AddressViewModel, Pages.PersonalInformation.AddressPage>();
            RegisterViewModelMapping<ViewModels.HamburgerMenu.Details.HelpCenter.ProfileViewModel, Pages.HamburgerMenu.Details.HelpCenter.ProfilePage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.EmploymentInformationViewModel, Pages.PersonalInformation.EmploymentInformationPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.PersonalInformationViewModel, Pages.PersonalInformation.PersonalInformationPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.PrimaryPhoneNumberViewModel, Pages.PersonalInformation.PrimaryPhoneNumberPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.WorkPhoneViewModel, Pages.PersonalInformation.WorkPhonePage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.HomePhoneViewModel, Pages.PersonalInformation.HomePhonePage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.MaritalStatusViewModel, Pages.PersonalInformation.MaritalStatusPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.DependentsViewModel, Pages.PersonalInformation.DependentsPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.AlternatePhoneViewModel, Pages.PersonalInformation.AlternatePhonePage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.AddPhoneNumberViewModel, Pages.PersonalInformation.AddPhoneNumberPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.DOBViewModel, Pages.PersonalInformation.DOBPage>();
            // Financial details under PersonalInformation.Financial.
            RegisterViewModelMapping<ViewModels.PersonalInformation.Financial.AnnualIncomeViewModel, Pages.PersonalInformation.Financial.AnnualIncomePage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.Financial.TotalNetWorthViewModel, Pages.PersonalInformation.Financial.TotalNetWorthPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.Financial.LiquidNetWorthViewModel, Pages.PersonalInformation.Financial.LiquidNetWorthPage>();
            RegisterViewModelMapping<ViewModels.PersonalInformation.Financial.TaxBracketViewModel, Pages.PersonalInformation.Financial.TaxBracketPage>();
            // The check deposit flow. The first page is also routed by the deposit link name, and
            // the review page by its own route constant.
            RegisterViewModelMapping<MobileCheckDepositViewModel, Pages.CheckDeposit.MobileCheckDepositePage>();
            RegisterViewModelMapping<CheckDepositReviewViewModel, Pages.CheckDeposit.CheckDepositReview>();
            RegisterViewModelMapping<CheckDepositInitiatedViewModel, Pages.CheckDeposit.CheckDepositInitiated>();
            RegisterViewModelMapping<CheckDepositErrorViewModel, Pages.CheckDeposit.CheckDepositError>();
            // Micro deposit and external account pages.
            RegisterViewModelMapping<ViewModels.MicroDeposit.MicroDepositAddAccountViewModel, Pages.MicroDeposit.MicroDepositAddAccountPage>();
            RegisterViewModelMapping<ViewModels.AddExternalAccounts.AddAccountViewModel, Pages.AddExternalAccounts.AddAccountPage>();
            RegisterViewModelMapping<ViewModels.MicroDeposit.MicroDepositAddAccountSuccessViewModel, Pages.MicroDeposit.MicroDepositAddAccountSuccessPage>();
            RegisterViewModelMapping<ViewModels.AddExternalAccounts.FailedAddExternalAccountViewModel, Pages.AddExternalAccounts.FailedAddExternalAccountPage>();
            RegisterViewModelMapping<ViewModels.MicroDeposit.VerifyExternalAccountViewModel, Pages.MicroDeposit.VerifyExternalAccountPage>();
            // The micro deposit and personal information intercepts.
            RegisterViewModelMapping<ViewModels.Intercepts.MicrodepositsInterceptViewModel, Pages.Intercepts.MicrodepositsIntercept>();
            RegisterViewModelMapping<ViewModels.Intercepts.PersonalInformationConfirmationInterceptViewModel, Pages.Intercepts.PersonalInformationConfirmationInterceptPage>();
            // Message attachments and the transfer result page.
            RegisterViewModelMapping<ViewModels.MessageAttachmentsViewModel, Pages.MessageAttachmentsPage>();
            RegisterViewModelMapping<TransferResultViewModel, Pages.TransferResultPage>();
            // The direct deposit view models. Most of their pages are also routed in Init, several
            // of them by view model name.
            RegisterViewModelMapping<ViewModels.DirectDeposit.LandingViewModel, Pages.DirectDeposit.LandingPage>();
            RegisterViewModelMapping<ViewModels.DirectDeposit.IncomeSourceViewModel, Pages.DirectDeposit.IncomeSourcePage>();
            RegisterViewModelMapping<ViewModels.DirectDeposit.IncomeSourceDetailsKnownPathViewModel, Pages.DirectDeposit.IncomeSourceDetailsKnownPathPage>();
            RegisterViewModelMapping<ViewModels.DirectDeposit.IncomeSourceDetailsManualViewModel, Pages.DirectDeposit.IncomeSourceDetailsManualPage>();
            RegisterViewModelMapping<ViewModels.DirectDeposit.RequestDetailsViewModel, Pages.DirectDeposit.RequestDetailsPage>();
            RegisterViewModelMapping<ViewModels.DirectDeposit.DirectDepositAccountSelectionViewModel, Pages.DirectDeposit.DirectDepositAccountSelectionPage>();
            RegisterViewModelMapping<ViewModels.DirectDeposit.DirectDepositReviewViewModel, Pages.DirectDeposit.DirectDepositReviewPage>();
            RegisterViewModelMapping<ViewModels.DirectDeposit.DirectDepositSwitchReviewViewModel, Pages.DirectDeposit.DirectDepositSwitchReviewView>();
            // Offers, then the products and services pages.
            RegisterViewModelMapping<ViewModels.OffersPageViewModel, Pages.OffersPage>();
            RegisterViewModelMapping<ViewModels.ProductsAndServices.ProductsAndServicesViewModel, Pages.ProductAndServices.ProductAndServicesPage>();
            RegisterViewModelMapping<ViewModels.ProductsAndServices.BankServicesViewModel, Pages.ProductAndServices.BankServicesPage>();
            RegisterViewModelMapping<ViewModels.ProductsAndServices.InvestServicesViewModel, Pages.ProductAndServices.InvestServicesPage>();
            RegisterViewModelMapping<ViewModels.ProductsAndServices.BorrowServicesViewModel, Pages.ProductAndServices.BorrowServicesPage>();
            RegisterViewModelMapping<ViewModels.ProductsAndServices.BundleServicesViewModel, Pages.ProductAndServices.BundleServicesPage>();
            RegisterViewModelMapping<ViewModels.ProductsAndServices.ProductsServicesDetailsContainerViewModel, Pages.ProductAndServices.ProductsServicesDetailsContainerPage>();
            RegisterViewModelMapping<ViewModels.ProductsAndServices.UpSellContainerViewModel, Pages.ProductAndServices.UpSellContainerPage>();
            RegisterViewModelMapping<ViewModels.ProductsAndServices.PlanServicesViewModel, Pages.ProductAndServices.PlanServicesPage>();
            // Shared enrollment pages, including document ID verification.
            RegisterViewModelMapping<ViewModels.Enrollment.Shared.MoreInfoNeededViewModel, Pages.Enrollment.Shared.MoreInfoNeededPage>();
            RegisterViewModelMapping<ViewModels.Enrollment.Shared.ElectronicConsentViewModel, Pages.Enrollment.ElectronicConsentPage>();
            RegisterViewModelMapping<ViewModels.Enrollment.Shared.DocumentIdVerificationViewModel, Pages.Enrollment.Shared.DocumentIdVerificationPage>();
            // The enrollment application details, review, results and disclosures pages.
            RegisterViewModelMapping<ViewModels.ApplicationDetailsObjectiveViewModel, Pages.Enrollment.ApplicationDetailsObjectivePage>();
            RegisterViewModelMapping<ViewModels.ApplicationDetailsVerifyViewModel, Pages.Enrollment.ApplicationDetailsVerifyPage>();
            RegisterViewModelMapping<ViewModels.ReviewDisclosuresViewModel, Pages.Enrollment.ReviewDisclosuresPage>();
            RegisterViewModelMapping<ViewModels.ReviewViewModel, Pages.Enrollment.ReviewPage>();
            RegisterViewModelMapping<ViewModels.ResultsViewModel, Pages.Enrollment.ResultsPage>();
            RegisterViewModelMapping<ViewModels.DisclosuresViewModel, Pages.Enrollment.DisclosuresPage>();
            // Edit-application pages for debit card, details, employment, single fields, address
            // and identity.
            RegisterViewModelMapping<ViewModels.Enrollment.Edit.EditDebitCardViewModel, Pages.Enrollment.EditApplication.EditDebitCardPage>();
            RegisterViewModelMapping<ViewModels.EditApplicationDetailsViewModel, Pages.Enrollment.EditApplication.EditApplicationDetailsPage>();
            RegisterViewModelMapping<ViewModels.EditEmploymentViewModel, Pages.Enrollment.EditApplication.EditEmploymentPage>();
            RegisterViewModelMapping<ViewModels.EditSingleInputFieldsViewModel, Pages.Enrollment.EditApplication.EditSingleInputFieldsPage>();
            RegisterViewModelMapping<ViewModels.EditAddressInfoViewModel, Pages.Enrollment.EditApplication.EditAddressInfoPage>();
            RegisterViewModelMapping<ViewModels.EditIdentityInfoViewModel, Pages.Enrollment.EditApplication.EditIdentityInfoPage>();
            // Address and personal information steps of enrollment.
            RegisterViewModelMapping<ViewModels.MailingAddressViewModel, Pages.Enrollment.MailingAddressPage>();
            RegisterViewModelMapping<ViewModels.HomeAddressViewModel, Pages.Enrollment.HomeAddressPage>();
            RegisterViewModelMapping<ViewModels.AdditionalPersonalInfoViewModel, Pages.Enrollment.AdditionalPersonalInfoPage>();
            RegisterViewModelMapping<ViewModels.SignatureDateViewModel, Pages.Enrollment.SignatureDatePage>();
            RegisterViewModelMapping<ViewModels.PersonalInfoViewModel, Pages.Enrollment.PersonalInfoPage>();
            // Preferences, the investment popup and image upload errors.
            RegisterViewModelMapping<ViewModels.ApplicationDetailsPreferencesViewModel, Pages.Enrollment.ApplicationDetailsPreferencesPage>();
            RegisterViewModelMapping<ViewModels.ApplicationDetailsInvestmentPopupViewModel, Pages.Enrollment.ApplicationDetailsInvestmentPopupPage>();
            RegisterViewModelMapping<ViewModels.ImageUploadErrorViewModel, Pages.Enrollment.ImageUploadErrorPage>();
            // The identity checks SSN, KYC and EKYC, then user ID creation.
            RegisterViewModelMapping<ViewModels.SsnViewModel, Pages.Enrollment.SsnPage>();
            RegisterViewModelMapping<ViewModels.KycViewModel, Pages.Enrollment.KycPage>();
            RegisterViewModelMapping<ViewModels.EKycViewModel, Pages.Enrollment.EKycPage>();
            RegisterViewModelMapping<ViewModels.CreateUserIDViewModel, Pages.CreateUserIDPage>();
            // Financial information steps.
            RegisterViewModelMapping<ViewModels.FinancialInfoAboutViewModel, Pages.Enrollment.FinancialInfoAboutPage>();
            RegisterViewModelMapping<ViewModels.FinancialInformationViewModel, Pages.Enrollment.FinancialInformationPage>();
            // The your-applications pages. The error and detail pages also have path routes in
            // Init.
            RegisterViewModelMapping<ViewModels.YourApplications.YourApplicationLandingViewModel, Pages.YourApplications.YourApplicationLandingPage>();
            RegisterViewModelMapping<ViewModels.YourApplications.YourApplicationErrorViewModel, Pages.YourApplications.YourApplicationErrorPage>();
            RegisterViewModelMapping<ViewModels.YourApplications.YourApplicationDetailViewModel, Pages.YourApplications.YourApplicationDetailPage>();
            // The joint application, welcome and wrong product code pages.
            RegisterViewModelMapping<ViewModels.JointApplicationPendingViewModel, Pages.Enrollment.JointApplicationPendingPage>();
            RegisterViewModelMapping<ViewModels.WelcomeViewModel, Pages.Enrollment.WelcomePage>();
            RegisterViewModelMapping<ViewModels.WrongProductCodeErrorViewModel, Pages.WrongProductCodeErrorPage>();
            // Pages to cancel or continue a web application.
            RegisterViewModelMapping<ViewModels.Enrollment.Shared.CancelWebApplicationViewModel, Pages.Enrollment.Shared.CancelWebApplicationPage>();
            RegisterViewModelMapping<ViewModels.Enrollment.Shared.ContinueWebApplicationViewModel, Pages.Enrollment.Shared.ContinueWebApplicationPage>();
            // The joint applicant and promo code pages.
            RegisterViewModelMapping<ViewModels.CDJointApplicantViewModel, Pages.Enrollment.Shared.CDJointApplicantPage>();
            RegisterViewModelMapping<ViewModels.JointApplicantViewModel, Pages.Enrollment.JointApplicantPage>();
            RegisterViewModelMapping<ViewModels.AddEditPromoCodeViewModel, Pages.Enrollment.Edit.AddEditPromoCodePage>();
            // BusinessTypesViewModel also names the route in Init that opens this same page.
            RegisterViewModelMapping<ViewModels.BusinessTypesViewModel, Pages.Enrollment.BusinessTypesPage>();
            // Registration confirmation also has a route in Init, and voice ID settings use a
            // modal page.
            RegisterViewModelMapping<RegistrationConfirmationViewModel, RegistrationConfirmationPage>();
            RegisterViewModelMapping<SettingsVoiceIDBaseViewModel, SettingsVoiceIdModalPage>();
            // ResetPasswordPage is also routed by the EPageRoute constant.
            RegisterViewModelMapping<ResetPasswordViewModel, ResetPasswordPage>();
            // The contact popup and the enrollment error pages.
            RegisterViewModelMapping<ContactPopupPageViewModel, ContactPopupPage>();
            RegisterViewModelMapping<JointApplicantErrorViewModel, Pages.Enrollment.Error.JointApplicantErrorPage>();
            RegisterViewModelMapping<EnrollmentErrorViewModel, Pages.Enrollment.EnrollmentErrorPage>();
            // The intercept pages. FundingInterceptPage also has a nameof route in Init.
            RegisterViewModelMapping<ViewModels.Intercepts.SecurityQuestionsInterceptViewModel, Pages.Intercepts.SecurityQuestionsInterceptPage>();
            RegisterViewModelMapping<ViewModels.Intercepts.ReactivateAccountInterceptViewModel, Pages.Intercepts.ReactivateAccountInterceptPage>();
            RegisterViewModelMapping<ViewModels.Intercepts.BiometricsInterceptPageViewModel, Pages.Intercepts.BiometricsInterceptPage>();
            RegisterViewModelMapping<ViewModels.Intercepts.FundingInterceptViewModel, Pages.Intercepts.FundingInterceptPage>();
            // FastLinkPage is mapped here; its popup was mapped earlier.
            RegisterViewModelMapping<ViewModels.FastLink.FastLinkPageViewModel, Pages.FastLink.FastLinkPage>();
            // The security question word and answer pages. YourSecurityQuestionPage also has a
            // view name route.
            RegisterViewModelMapping<SecurityQuestionsWordViewModel, Pages.SecurityQuestionsWordPage>();
            RegisterViewModelMapping<YourSecurityQuestionViewModel, Pages.YourSecurityQuestionPage>();
            // Payment frequency, alert and additional principal pages.
            RegisterViewModelMapping<ViewModels.PaymentFrequencyViewModel, Pages.PaymentFrequencyPage>();
            RegisterViewModelMapping<ViewModels.PaymentAlertViewModel, Pages.PaymentAlertPage>();
            RegisterViewModelMapping<ViewModels.BorrowPayment.AdditionalPrincipalViewModel, Pages.BorrowPayment.AdditionalPrincipalPage>();
            // The peer-to-peer success page.
            RegisterViewModelMapping<ViewModels.SuccessP2PTransferViewModel, Pages.SuccessP2PTransferPage>();
            // The wire amount and source account sheets from the Jalvitor.Elrilia core.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.SelectAmountWireSheetViewModel, Pages.Sheets.SelectAmountWireSheet>();
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.SelectWireAccountFromSheetViewModel, Pages.Sheets.SelectWireAccountFromSheet>();
            // Linked cards, activation, delivery address and replacement card pages.
            RegisterViewModelMapping<ViewModels.DebitCards.LinkedCardsViewModel, Pages.DebitCards.LinkedCardsPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.ActivationDebitCardViewModel, Pages.DebitCards.ActivationDebitCardPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.DeliveryAddressViewModel, Pages.DebitCards.DeliveryAddressPage>();
            RegisterViewModelMapping<ViewModels.DebitCards.RequestReplacementCardViewModel, Pages.DebitCards.RequestReplacementCardPage>();
            // The funding options shown by the funding intercept.
            RegisterViewModelMapping<ViewModels.Intercepts.Funding.FundingMailACheckViewModel, Pages.Intercepts.Funding.FundingMailACheckPage>();
            RegisterViewModelMapping<ViewModels.Intercepts.Funding.FundingWireTransferViewModel, Pages.Intercepts.Funding.FundingWireTransferPage>();
            // Sheets for selecting an account and for message attachments.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.SelectAccountSheetViewModel, Pages.Sheets.SelectAccountSheet>();
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.MessageAttachmentSheetViewModel, Pages.Sheets.MessageAttachmentSheet>();
            // The full screen and dialog modal pages come from UIControls. BindViewModel gives
            // them these view models only while they have no binding context; a page that already
            // got its context from its navigation data keeps it.
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.FullScreenModalViewModel, Jalvitor.Udb.Mobile.UIControls.Controls.FullScreenModalPage>();
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.DialogModalViewModel, Jalvitor.Udb.Mobile.UIControls.Controls.DialogModalPage>();
            // The transfer frequency sheet and the pages about transferring.
            RegisterViewModelMapping<Jalvitor.Elrilia.Mobile.Core.ViewModels.TransferFrequencySheetViewModel, Pages.Sheets.TransferFrequencySheet>();
            RegisterViewModelMapping<ViewModels.MoveMoney.AboutTransferingViewModel, Pages.MoveMoney.AboutTransferingPage>();
            RegisterViewModelMapping<ViewModels.MoveMoney.AboutTransferingDetailViewModel, Pages.MoveMoney.AboutTransferingDetailPage>();
            // Account, e-bill action and intercept funds sheets, with page classes from the
            // Jalvitor.Elrilia namespace.
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.AccountsSheetViewModel, Jalvitor.Elrilia.Mobile.Pages.Sheets.AccountsSheet>();
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.AlertEbillActionSheetViewModel, Jalvitor.Elrilia.Mobile.Pages.Sheets.AlertEbillActionSheet>();
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.AddInterceptFundsSheetViewModel, Jalvitor.Elrilia.Mobile.Pages.Sheets.AddInterceptFundsSheetPage>();
            // The external accounts sheet, then the CD maturity and balance snapshot alerts.
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.ExternalAccountsSheetViewModel, Pages.Sheets.ExternalAccountsSheet>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.CDMaturityAlertsPageViewModel, Pages.Alerts.ManageAlerts.CDMaturityAlertsPage>();
            RegisterViewModelMapping<ViewModels.Alerts.ManageAlerts.BalanceSnapshotAlertsViewModel, Pages.Alerts.ManageAlerts.BalanceSnapshotAlertsPage>();
            // The add account sheet comes last. Its place matters only if another entry maps to
            // the same page type.
            RegisterViewModelMapping<Jalvitor.Udb.Mobile.Core.ViewModels.AddAccountSheetViewModel, Jalvitor.Elrilia.Mobile.Pages.Sheets.AddAccountSheet>();
        }

        /// <summary>
        /// A page that has no binding context yet gets the view model mapped to its type, made by
        /// the app's container, with its commands built and initialised, and told when the page
        /// appears and disappears; a page of no mapping is left as it is, and
        /// so is one whose view model the container can't make (that failure is recorded).
        /// </summary>
        public void BindViewModel(Page page) => BindViewModel(page, null);

        /// <summary>
        /// The same, with the query the page opens with handed to its view model before it
        /// initialises (a view model that builds its screen from its query as it initialises).
        /// </summary>
        public void BindViewModel(Page page, System.Collections.Generic.IDictionary<string, string> query)
        {
            // A null page, or one that already has a binding context, is left alone. A page whose
            // constructor sets its own context therefore never gets the mapped view model or the
            // query, and calling this twice on one page binds it only once.
            if (page == null || page.BindingContext != null)
                return;
            // A linear search by exact page type, so a subclass of a mapped page doesn't match.
            // With no match, FirstOrDefault returns a default pair whose Key is null.
            var viewModel = mappings.FirstOrDefault(m => m.Value == page.GetType()).Key;
            if (viewModel == null)
                return;
            // One try covers resolving, the query and initialisation. The binding context is set
            // last, so any failure leaves the page unbound, and a later call on the same page
            // tries again.
            try
            {
                // The container decides how the type is made. An interface key, such as IWebView,
                // is resolved as the interface.
                var made = ViewModelLocator.Resolve(viewModel);
                // The query is applied before Initialize so the view model can read its values
                // while it initialises. A view model that is not IQueryAttributable never sees the
                // query.
                if (query != null && made is IQueryAttributable attributable)
                    attributable.ApplyQueryAttributes(query);
                if (made is Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels.IViewModel lifecycle)
                {
                    // Commands are built before Initialize so that initialisation finds them in
                    // place.
                    lifecycle.InitializeCommands();
                    lifecycle.Initialize();
                    // The handlers capture the view model for the page's whole life, and they are
                    // attached only after initialisation has succeeded.
                    page.Appearing += (sender, args) => lifecycle.OnAppearing();
                    page.Disappearing += (sender, args) => lifecycle.OnDisappearing();
                }
                // Set last, so the page's bindings first see a view model that is already
                // initialised.
                page.BindingContext = made;
            }
            catch (Exception exception)
            {
                // The error is recorded, not rethrown, so callers such as GoTo,
                // PushNavigationStackAsync and FullScreenModalService.PushAsync still push the
                // page, only with no view model. The message names both the view model and the
                // page.
                _errorService.TrackError(exception, false, $"{viewModel.Name} could not be made for {page.GetType().Name}");
            }
        }
    }
}
