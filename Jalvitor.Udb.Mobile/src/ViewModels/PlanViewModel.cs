/*
 * Drives the Plan screen: builds its pill tiles, shows marketing placeholder content, and opens
 * credit score and disclosure sheets. Initialize rebuilds Pills so that it holds one credit score
 * tile whose callbacks point back here, then adds the plan tiles. OnAppearing and OnDisappearing
 * add and remove one handler on the shared ad-banner observer. Credit score sheet callbacks either
 * reload the pills or reset the enroll page's terms flag. The disclosure flow takes cached or
 * fetched disclosure data, shows a list sheet, and then replaces it with a detail sheet.
 */
using System;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Integration.Core.Extensions;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class PlanViewModel : Core.ViewModels.VerticalBaseViewModel<PlanNetWorthResponseDataModel, PlanNetWorthResponse>, IQueryAttributable
    {
        public PlanViewModel(ILayoutManager layoutManager, IVerticalsHelpers verticalsHelpers, IPreferencesService preferencesService, ISecurityService securityService, IErrorService errorService, INavigationService navigationService, IListAlertBannerHelper listAlertBannerHelper, IMainThreadService mainThreadService, IResourceManager resourceManager, IRIAHelper rIAHelper, INightlyMaintenanceService nightlyMaintenanceService)
            : base(layoutManager, verticalsHelpers, preferencesService, securityService, errorService, navigationService, listAlertBannerHelper, mainThreadService, resourceManager, rIAHelper, nightlyMaintenanceService)
        {
        }

        #region BINDING PROPERTIES

        public string TitleDefaultMarketing { set; get; }
        public Color[] Colors { set; get; }
        public float[] ColorsPositions { set; get; }
        public bool IsJalvitorInternalAccountExists { set; get; }
        public bool HasCreditScoreAccounts { set; get; }

        #endregion

        public sealed override void Initialize()
        {
            this.UpdatePillOptions();
            this.AddPlanTiles();
        }

        public sealed override void InitializeCommands()
        {
        }

        public sealed override void OnAppearing()
        {
            // The observer is a singleton, so every OnAppearing must be matched by OnDisappearing.
            // Otherwise the handler is added more than once and the observer keeps this view model
            // referenced.
            this.SubscribeEvents();
        }

        private void SubscribeEvents()
        {
            PageChangeAdBannerObserver.Instance.NotifyToLoadApiDataAsyncHasFinished += NotifyLoadApiDataAsyncHasFinished_Event;
        }
        private void UnsuscribeEvents()
        {
            PageChangeAdBannerObserver.Instance.NotifyToLoadApiDataAsyncHasFinished -= NotifyLoadApiDataAsyncHasFinished_Event;
        }

        private void NotifyLoadApiDataAsyncHasFinished_Event(object sender, EventArgs args)
        {
        }

        public sealed override void OnDisappearing()
        {
            this.UnsuscribeEvents();
        }

        public sealed override void CreateMenuOptions()
        {
        }

        public sealed override void CreateDefaultPlaceholderItems()
        {
            try
            {
                // The title is null when no marketing entry exists for MKTPlan. Exceptions from
                // the marketing helper or the color setup go to HandleException instead of
                // escaping placeholder creation.
                TitleDefaultMarketing = Core.Helpers.MobileServiceClialHelper.Instance.OneMarketingData(Core.MarketingNames.MKTPlan)?.Description;
                this.SetColorsAndPositions();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }


        public sealed override void OnDisplayDefaultState(bool value)
        {
            // The marketing title is refreshed only when the default state is about to be shown
            // and was not shown before. It is set before the base call, so the base sees the
            // current title.
            if (!IsDefaultStateDisplayed && value)
                this.TitleDefaultMarketing = Core.Helpers.MobileServiceClialHelper.Instance.OneMarketingData(Core.MarketingNames.MKTPlan)?.Description;

            base.OnDisplayDefaultState(value);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        private void ExecuteForceRefreshAction()
        {
        }

        private void SetColorsAndPositions()
        {
            // Colors and ColorsPositions are paired by index, so Red sits at 0.25, Green at 0.5
            // and Blue at 0.75; both arrays must keep the same length.
            Colors = new Color[] { Color.Red, Color.Green, Color.Blue };
            ColorsPositions = new float[] { 0.25f, 0.5f, 0.75f };
        }

        private void RemoveCreditScoreTile()
        {
            // Only the first header pill whose PillTitle equals PillCreditScore is removed;
            // nothing happens when there is none.
            var pillCreditScoreTile = this.GetHeaderPillTiles().FirstOrDefault(x => x.PillTitle == CreditScoreUberTileViewModel.PillCreditScore);
            if (pillCreditScoreTile is not null)
                base.RemoveHeaderPillTile(pillCreditScoreTile);
        }

        private void AddCreditScorePill(bool hasAccounts)
        {
            // Without accounts the flag is cleared and no pill is added; with accounts this method
            // adds a tile but does not set HasCreditScoreAccounts to true.
            if (!hasAccounts)
            {
                HasCreditScoreAccounts = false;
                return;
            }
            Pills.Add(new CreditScoreUberTileViewModel()
            {
                UpdateNavigatedEnrollUI = OnUpdateNavigatedEnrollUI,
                OpenDisclosureSheet = OnOpenDisclosureSheet,
            });
        }

        private void UpdatePillOptions()
        {
            // A new collection of the same declared type is filled with the current pills,
            // together with a fresh credit score tile matched by PillId, and assigned to Pills.
            // Assigning a new instance changes the Pills reference instead of mutating the old
            // list. A null Pills is left as it is.
            if (this.Pills is not null)
                this.Pills = CreateEmptyCollection(this.Pills)
                    .AddAndReturnRange(this.Pills)
                    .AddOrReplaceAndReturnRange(x => (x as CreditScoreUberTileViewModel)?.PillId == CreditScoreUberTileViewModel.PillIdNameCreditScore,
                                                new CreditScoreUberTileViewModel()
                                                {
                                                    UpdateNavigatedEnrollUI = OnUpdateNavigatedEnrollUI,
                                                    OpenDisclosureSheet = OnOpenDisclosureSheet,
                                                });

            // The type argument is inferred from the declared type of Pills, so that type needs a
            // public parameterless constructor.
            static TCollection CreateEmptyCollection<TCollection>(TCollection source) where TCollection : new() => new TCollection();
        }
        private async void OnUpdateNavigatedEnrollUI(CreditScoreUberTileViewModel sender)
        {
            // Close callbacks are attached to the not-enrolled view model and to each nested sheet
            // only when they exist. The questions-verification sheet gets its own handler, while
            // the email-confirmation sheet shares OnCreditScoreSheetClosed.
            if (sender?.NotEnrolledViewModel is not null)
            {
                sender.NotEnrolledViewModel.UpdateContentSheetStatusOnCloseAction = OnCreditScoreSheetClosed;
                if (sender?.NotEnrolledViewModel.EnrollQuestionsVerificationViewModel is not null)
                    sender.NotEnrolledViewModel.EnrollQuestionsVerificationViewModel.UpdateContentSheetStatusOnCloseAction = OnEnrollQuestionsVerificationSheetClosed;
                if (sender?.NotEnrolledViewModel.EnrollEmailConfirmationViewModel is not null)
                    sender.NotEnrolledViewModel.EnrollEmailConfirmationViewModel.UpdateContentSheetStatusOnCloseAction = OnCreditScoreSheetClosed;
            }
            // The sheet is built from the first credit score tile in Pills, not from sender.
            await base.NavigationService.PushSheetAsync(Core.Extensions.IPageViewModelExtension.CreateSheetViewModel(this.Pills.FirstOrDefault(x => x is CreditScoreUberTileViewModel)), true);
        }
        private void OnOpenDisclosureSheet(CreditScoreUberTileViewModel sender, bool args)
        {
        }
        private void OnCreditScoreSheetClosed(Plan.CreditScore.CreditScoreViewModel sender, bool args)
        {
            // An enrolment ended: the credit score tile loads again (the score).
            if (args)
                this.UpdatePillOptions();
        }
        private void OnEnrollQuestionsVerificationSheetClosed(Plan.CreditScore.CreditScoreEnrollQuestionsVerificationViewModel sender, bool args)
        {
            // The cast expects the current page to be CreditScoreEnrollViewModel, and any other
            // page type throws InvalidCastException. Clearing the flag means the terms must be
            // accepted again after verification closes.
            base.DoWithCurrentPageAsync((currentPageViewModel) => ((Plan.CreditScore.CreditScoreEnrollViewModel)currentPageViewModel).TermsConditionsAcceptedFlag = false);
        }


        private async void ShowPlanDisclosures()
        {
            // Cached data is used whenever a cache object exists, even if its disclosure data is
            // null; in that case, as with a failed fetch, the connection alert is shown.
            var planDiscloseData = this.CurrentObjModelCache is not null ? this.CurrentObjModelCache.PlanNetWorthDisclosureData : await base.FetchApiPlanNetWorthDisclosuresService();
            if (planDiscloseData is null)
                await Core.Helpers.ConnectionService.ShowConnectionAlert();
            else
            {
                // Only a DailyBalance item is offered. Its label comes from the first disclosure
                // in the list, or is empty, and its key is the text "DailyBalance".
                var disclosureType = Disclose.DailyBalance;
                await this.NavigationService!.PushSheetAsync(Core.Extensions.IPageViewModelExtension.CreateSheetViewModel<ViewModels.TitleAndSubTitleSheetViewModel>((viewModel) =>
                {
                    (viewModel as TitleAndSubTitleSheetViewModel).Title = this.TitleDefaultMarketing;
                    (viewModel as TitleAndSubTitleSheetViewModel).SubTitle = planDiscloseData?.DisclosureDescription;
                    (viewModel as TitleAndSubTitleSheetViewModel).SheetItems = new()
                            {
                                new Core.Models.ActionSheetItem(planDiscloseData?.Disclosures?.FirstOrDefault()?.Name ?? string.Empty, disclosureType.ToString(), async () => await this.ShowDisclosureDetailAsync(disclosureType, planDiscloseData)),
                            };
                }));
            }
        }
        private async Task ShowDisclosureDetailAsync(Disclose fromTap, PlanApiDisclosureData planDiscloseData)
        {
            // The list sheet is closed before the lookup, so with no matching disclosure the user
            // ends up with no sheet open.
            await NavigationService.PopSheetViewAsync(true);
            // FirstOrDefault returns null when no disclosure has the tapped type, and no detail
            // sheet is shown then. The 700 and the camel-cased type name are passed through to
            // the detail sheet.
            var disclosure = planDiscloseData.Disclosures.FirstOrDefault(x => x.Type == fromTap);
            if (disclosure is null)
                return;
            await NavigationService!.PushSheetAsync(Texts.FromHtml(disclosure.Description).ToDetailMobileSheetPage(out _, 700, fromTap.ToString().ToCamelCase()));
        }
    }
}
