using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.DebitCards;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// A scheduled travel notice, as the travel list opens it: where the trip goes and its dates, for
    /// the card handed on.
    /// </summary>
    public sealed class ScheduledTravelDetailViewModel : BaseViewModel, IQueryAttributable
    {
        private TravelNotification _travelNotification;
        private DebitCard _debitCard;

        public TravelNotification TravelNotification { get => _travelNotification; set => SetProperty(ref _travelNotification, value); }

        public DebitCard DebitCard { get => _debitCard; set => SetProperty(ref _debitCard, value); }

        /// <summary>The notice and its card handed on (the shell's later push hands an empty query, which keeps them).</summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(NavigationParameterConstants.SelectedTravelNotification, out var travelNotification))
                TravelNotification = travelNotification.ToObject<TravelNotification>();
            if (query.TryGetValue(NavigationParameterConstants.SelectedDebitCard, out var debitCard))
                DebitCard = debitCard.ToObject<DebitCard>();
        }
    }

    /// <summary>The card screens' general texts, read by entry name from the debit cards' store (null while it has none).</summary>
    internal static class GeneralResources
    {
        internal static string ScheduledTravelListLoading => Core.DebitCardResources.ResourceManager.GetString(nameof(ScheduledTravelListLoading));
    }
}
