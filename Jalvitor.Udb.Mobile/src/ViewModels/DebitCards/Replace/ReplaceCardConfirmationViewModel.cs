/*
 * Receives the card being viewed as JSON through navigation query attributes and keeps it in a
 * private field, and exposes one command that navigates back to the debit card home. DoneCommand
 * stays null until InitializeCommands creates it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.DebitCards;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards.Replace
{
    /// <summary>
    /// Final screen after a card replacement; its only action returns to the debit card home.
    /// </summary>
    public sealed class ReplaceCardConfirmationViewModel : BaseViewModel, IQueryAttributable
    {
        #region private fields
        /// <summary>
        /// Set only from the query, so it stays null when the viewed-card key is absent.
        /// </summary>
        private DebitCard _debitCard;
        private readonly INavigationService _navigationService;

        #endregion

        #region public properties
        public ICommand DoneCommand { get; set; }
        #endregion


        #region constructors
        public ReplaceCardConfirmationViewModel(INavigationService navigationService, INightlyMaintenanceService nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            // The maintenance service goes onto a property inherited from the base view model
            // instead of a field of this class.
            NightlyMaintenanceService = nightlyMaintenanceService;
        }
        #endregion


        #region initialize commands
        public override void InitializeCommands()
        {
            async Task DoneCommandHandler()
            {
                await _navigationService.GoToDebitCardHome();
            }

            // AsyncCommand runs the local handler, awaiting the navigation to the debit card home.
            DoneCommand = new AsyncCommand(DoneCommandHandler);
        }
        #endregion


        #region apply query
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The viewed card arrives as a JSON string and is deserialized into a DebitCard;
            // malformed JSON makes JsonConvert throw.
            if (query.ContainsKey(DebitCardUpdateKeys.DebitCardViewed))
            {
                _debitCard = JsonConvert.DeserializeObject<DebitCard>(query[DebitCardUpdateKeys.DebitCardViewed]);
            }
        }
        #endregion
    }
}
