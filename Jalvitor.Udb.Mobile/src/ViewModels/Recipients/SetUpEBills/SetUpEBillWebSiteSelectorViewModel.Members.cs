/*
 * Lists the biller sites held in the set-up model's verify response as selectable items and marks
 * the one matching BillerSite. A tapped item is matched back to its site by id and sent with the
 * set-up's AcctTran to the back end. A failed call shows the error message and stays on the step.
 * A successful one replaces the model's verify response and opens the login page with a query
 * built from the model and that site. A _selecting flag keeps a second tap from sending while a
 * call is pending.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    /// <summary>
    /// The web site step's members its file calls: the biller and its site, the sites of the
    /// set-up's session listed, and the site picked sent to the back end, which answers with the
    /// site's sign-in fields for the login step.
    /// </summary>
    public sealed partial class SetUpEBillWebSiteSelectorViewModel
    {
        private string _buttonText;
        private bool _selecting;

        public BillerSite BillerSite { get; set; }
        public Biller Biller { get; set; }

        public string ButtonText
        {
            get => _buttonText;
            set => SetValue(ref _buttonText, value);
        }

        public ICommand SiteSelectedCommand => new AsyncCommand<FullScreenListItem>(SelectSite);

        /// <summary>
        /// Returns an Action that starts the handler without awaiting it, so a task-returning
        /// method can serve where a plain callback is expected.
        /// </summary>
        private Action ClickHandler(Func<Task> handler) => () => _ = handler();

        private Task DisplayAlertTooltip()
            => _navigationService.DisplayAlert(TextResources.SetUpEBillWebSiteModalTitle, TextResources.SetUpEBillWebSiteModalDescription, Constant.Ok);

        private Task LoadSitesAndUpdateSelected()
        {
            // When no model was set, one is made from a null query, so the list below always reads
            // from a model.
            _SetUpEBillModel ??= SetupModelHelpers.ToRecipient(null);
            // Each item's Id is SiteId as text, for SelectSite to match; a site with SiteId 7
            // gives Id "7" and an AutomationID of bodyAutomationID followed by "7". A site with no
            // Name shows its Value as the title.
            SitesItems = new ObservableCollection<FullScreenListItem>(
                (_SetUpEBillModel?.VerifyEBillResponse?.Sites ?? new BillerSite[0]).Select(site => new FullScreenListItem
                {
                    Id = site.SiteId.ToString(),
                    Title = site.Name ?? site.Value,
                    Subtitle = site.Value,
                    AutomationID = $"{bodyAutomationID}{site.SiteId}",
                    IsItemSelected = site.SiteId == BillerSite?.SiteId
                }));
            return Task.CompletedTask;
        }

        /// <summary>
        /// The site picked is sent with the session; the answer's fields open the login step.
        /// </summary>
        private async Task SelectSite(FullScreenListItem item)
        {
            // A null item or an id matching no site gives null, and nothing is sent.
            var site = _SetUpEBillModel?.VerifyEBillResponse?.Sites?.FirstOrDefault(s => s.SiteId.ToString() == item?.Id);
            if (site == null || _selecting) return;
            _selecting = true;
            try
            {
                var (response, error) = await ApiHandler.SelectEBillWebSiteAsync(new SelectBillerSite(_SetUpEBillModel.AcctTran, site));
                if (response == null)
                {
                    await _navigationService.DisplayAlert(TextResources.SetUpEBillCommonHeaderError1, error?.ExceptionMessage, Constant.Ok);
                    return;
                }
                // Storing the response first means the query built next carries the new verify
                // response, not the one the sites were listed from.
                _SetUpEBillModel.VerifyEBillResponse = response;
                await _fullScreenModalService.PushAsync(nameof(SetUpEBillLoginPage), SetupModelHelpers.ToQuery(_SetUpEBillModel, site));
            }
            finally
            {
                // Cleared in finally, so a failed call or a thrown exception does not leave later
                // taps ignored.
                _selecting = false;
            }
        }
    }
}
