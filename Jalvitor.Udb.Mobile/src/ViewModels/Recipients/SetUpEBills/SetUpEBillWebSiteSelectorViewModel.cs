/*
 * Lets the user pick the website for setting up an eBill. ApplyQueryAttributes ignores a query
 * without a biller site; otherwise it deserializes the site and the biller and builds the page
 * data. The page's description names the site, and the list starts empty before the shared loader
 * fills it and marks the selected item.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Localization.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    public sealed partial class SetUpEBillWebSiteSelectorViewModel : SetUpEBillBaseViewModel, IQueryAttributable
    {
        private readonly string bodyAutomationID = "lista_bodyAutomationID";
        private readonly string iconAutomationID = "lista_arrowForwardAutomationID";
        private ObservableCollection<FullScreenListItem> _sitesItems;
        private string _description;
        private ICommand _tooltipCommand;

        public SetUpEBillWebSiteSelectorViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        public ObservableCollection<FullScreenListItem> SitesItems
        {
            get => _sitesItems;
            set => SetValue(ref _sitesItems, value);
        }

        public string Description
        {
            get => _description;
            set => SetValue(ref _description, value);
        }

        public override void Initialize()
        {
            base.Initialize();

            Title = PageTitles.SelectWebSite;

            ButtonText = GeneralContent.Done;
        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();

            TooltipCommand = new Command(ClickHandler(async () => await DisplayAlertTooltip()));
        }

        public ICommand TooltipCommand
        {
            get => _tooltipCommand;
            set => SetValue(ref _tooltipCommand, value);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A missing or blank BillerSite ends the method before anything is changed, so a later
            // empty query leaves the loaded data as it is.
            query.TryGetValue(nameof(BillerSite), out var resultBillerSite);
            if (string.IsNullOrWhiteSpace(resultBillerSite))
            {
                return;
            }

            BillerSite = JsonSerializationSettings.Deserialize<BillerSite>(resultBillerSite)!;
            // Once a site is present, Biller is required as well; the indexer throws if it is
            // missing.
            Biller = JsonSerializationSettings.Deserialize<Biller>(query[nameof(Biller)])!;

            InitialiceData();
        }

        private void InitialiceData()
        {
            // Constants.VariableName in the description template is replaced with the site's name.
            Description = LabelsContent.WebSiteUrlDescriptionSetUpEBill
                .Replace(Constants.VariableName, BillerSite.Name);

            DisplayWebSites();
        }

        /// <summary>
        /// Being async void, it is not awaited: ApplyQueryAttributes returns before the sites have
        /// loaded.
        /// </summary>
        private async void DisplayWebSites()
        {
            // A new empty collection replaces the old list before loading, so items from an
            // earlier query are not kept.
            SitesItems = new ObservableCollection<FullScreenListItem>();

            await LoadSitesAndUpdateSelected();
        }
    }
}
