/*
 * Shows the debit cards passed in through navigation as a full-screen list and sends a tapped card
 * to the next page. ApplyQueryAttributes deserializes the card list and OnAppearing turns it into
 * list items. CardCommand reads each tapped item's Data back as a DebitCard and chooses between
 * the activation page and the details page. The query has to be applied before the first
 * appearance, since the items are built from that list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Models.DebitCards;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// View model listing the account's debit cards; a card that requires activation opens the
    /// activation page and any other card opens its details.
    /// </summary>
    public sealed class LinkedCardsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private fields
        // Custom fields
        private ObservableCollection<FullScreenListItem> _linkedCards;
        /// <summary>
        /// Comes only from the query. The command reads its first element for a balance, and the
        /// list builder walks every card in it.
        /// </summary>
        private List<DebitCard> _accountDebitCards;
        private bool _eventFired;

        // Services and helpers
        private readonly INavigationService _navigationService;
        #endregion

        #region Public properties
        public ObservableCollection<FullScreenListItem> LinkedCards
        {
            get => _linkedCards;
            set
            {
                _linkedCards = value;
                RaisePropertyChanged(nameof(LinkedCards));
            }
        }

        public ICommand CardCommand { set; get; }

        #endregion

        #region Constructor
        public LinkedCardsViewModel(
             INavigationService navigationService,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            _navigationService = navigationService;
        }

        #endregion

        #region Public methods
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null)
            {
                // The list arrives serialized under AccountDebitCardsKey; a missing key keeps the
                // list set by an earlier query.
                if (query.TryGetValue(NavigationKeys.AccountDebitCardsKey, out var accountDebitCards))
                {
                    _accountDebitCards = accountDebitCards.AsType<List<DebitCard>>();
                }
            }
        }

        public sealed override void InitializeCommands()
        {
            CardCommand = new Command(async (arg) =>
            {
                // Throws when the argument is not a FullScreenListItem; a null Data or a non-card
                // Data is ignored.
                var debitCard = ((FullScreenListItem)arg).Data as DebitCard;

                if (debitCard != null)
                {
                    // The status is matched ignoring case, so "REQUIRE ACTIVATION" also opens the
                    // activation page; a null StatusDescription would throw here.
                    if (debitCard.StatusDescription.Equals("Require Activation", System.StringComparison.OrdinalIgnoreCase))
                    {
                        // If card is required activation
                        var formattedAmount = _accountDebitCards[0].AvailableBalance?.MoneyString();
                        var args = new[] { debitCard.ConvertToSerializeString(), formattedAmount };

                        // The whole card is serialized into the query string under debitCard.
                        await _navigationService.NavigateTo($"{ViewModelLocator.ActivateDebitCardPage}?debitCard={args[0]}");
                    }
                    else
                    {
                        // Any other status passes only the card's id, not the serialized card.
                        await _navigationService.NavigateTo($"{ViewModelLocator.DebitCardDetailsPage}?debitCard={debitCard.DebitCardId}");
                    }
                }
            });
        }

        public sealed override void OnAppearing()
        {
            base.OnAppearing();

            // The list is built only on the first appearance, so later appearances keep the
            // existing items.
            if (_linkedCards == null && _eventFired == false)
            {
                // Items are built from _accountDebitCards in list order, one per card.
                LinkedCards = new ObservableCollection<FullScreenListItem>(GetFullScreeListItems());
                RemoveAllComponents();

                _eventFired = false;
            }
        }

        #endregion

        #region Private methods

        // Create the FullScreeListItem collection
        private IEnumerable<FullScreenListItem> GetFullScreeListItems()
        {
            var itemsLinkedCards = new List<FullScreenListItem>();
            // Throws when no card list came in through the query.
            foreach (var debitCard in _accountDebitCards)
            {
                // Title is the card name, the description is "Visa " plus the PCI5 model's account
                // description, and Data keeps the card itself for CardCommand to read back.
                itemsLinkedCards.Add(new FullScreenListItem
                {
                    Title = debitCard.Name,
                    Description = "Visa " + debitCard.DebitCardPCI5Model.AccountDescription,
                    Data = debitCard
                });
            };

            return itemsLinkedCards;
        }
        #endregion
    }
}
