/*
 * Displays the confirmation page that the review step opens after a successful submission.
 * Initialize reads the card flag, the dispute response and the server message from the navigation
 * query, then turns the response's case numbers into the rows bound to DisputeDetailsList. The
 * view binds HasCard and Description, and CloseCommand is the only action.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Transfers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Disputes
{
    /// <summary>
    /// Confirmation page shown after a successful dispute. Every value it holds comes from
    /// navigation; its close leaves the dispute for the list the transaction was picked from.
    /// </summary>
    public sealed class DisputeSubmittedViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;

        private ObservableCollection<FullScreenListItem> _disputeDetailsList;

        private bool _hasCard;

        private string _description;


        /// <summary>
        /// Kept only long enough to read its three case numbers while building the list.
        /// </summary>
        private DisputeTransactionResponse _disputeTransactionResponse;

        public ICommand CloseCommand { get; set; }

        public ObservableCollection<FullScreenListItem> DisputeDetailsList
        {
            get => _disputeDetailsList;
            set
            {
                SetProperty(ref _disputeDetailsList, value);
            }
        }
        public bool HasCard
        {
            get => _hasCard;
            set
            {
                SetProperty(ref _hasCard, value);
            }
        }
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        #region Constructor
        public DisputeSubmittedViewModel(
            INavigationService navigationService)
        {
            this._navigationService = navigationService;

        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            _ = HandleObserverItemChanged();

            _ = this.Initialize(query);

            async Task HandleObserverItemChanged()
            {
                while (!this.IsPageUp)
                {
                    await Task.Delay(100);
                }
            }
        }

        /// <summary>
        /// With a null query nothing is set, so DisputeDetailsList stays null and HasCard stays
        /// false.
        /// </summary>
        private async Task Initialize(IDictionary<string, string> keyValuePairs)
        {
            // Task.Delay(0) completes immediately. The method still runs synchronously up to its
            // first real await.
            await Task.Delay(0);
            if (keyValuePairs != null)
            {
                // The review page sets this flag to true only when a card reached it, so it
                // reflects card presence rather than any earlier WithCardFlow value.
                this.HasCard = this._navigationService.GetDataFromQuery<bool>(
                    keyValuePairs,
                   NavigationConstants.HasCardFlow);

                // The response's case numbers (any of the three may be set) are the details shown.
                this._disputeTransactionResponse = this._navigationService.GetDataFromQuery<DisputeTransactionResponse>(
                    keyValuePairs,
                    NavigationConstants.DisputeSubmitted);
                // Each non-empty case number becomes one row, in ACH, POS, others order. For
                // example, AchCaseNumber "A1", a null PosCaseNumber and an empty OthersCaseNumber
                // yield a single row. A null response yields an empty list.
                this.DisputeDetailsList = new ObservableCollection<FullScreenListItem>(new[] { this._disputeTransactionResponse?.AchCaseNumber, this._disputeTransactionResponse?.PosCaseNumber, this._disputeTransactionResponse?.OthersCaseNumber }
                    .Where(caseNumber => !string.IsNullOrEmpty(caseNumber)).Select(caseNumber => new FullScreenListItem(Resources.TextResources.MessageCenterCaseNumberText, caseNumber)));

                // This is the Item2 text returned with the dispute response on the review page.
                this.Description = this._navigationService.GetDataFromQuery<string>(
                   keyValuePairs,
                    NavigationConstants.UdbMessage);

            }
        }
        #endregion

        #region Commands methods

        public sealed override void InitializeCommands()
        {
            // Only clears the navigation stack; this command does not navigate anywhere
            // afterwards.
            this.CloseCommand = new Command(() =>
            {
                this._navigationService.ClearNavStack();
            });
        }
        #endregion
    }
}
