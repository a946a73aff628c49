using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The travel form's members its page and its set-up read: the account it is opened for (the
    /// one the card screen hands on, else the account of the card being viewed), and the page's
    /// country and date fields, reset as the page appears.
    /// </summary>
    public sealed partial class ScheduleNewTravelViewModel
    {
        private object _typedEntity;
        private bool _selectedCountryInfoLabelVisibility;
        private bool _japanSelectedTextEntryVisibility;
        private string _enteredDate;

        private object TypedEntity
        {
            get => _typedEntity ?? (object)_navigationService.GetNavigationParameters<BankAccount>() ?? ApplicationRepository.DebitCardCurrentlyViewed.GetAccountFromDebitCard(null);
            set => _typedEntity = value;
        }

        public bool SelectedCountryInfoLabelVisibility { get => _selectedCountryInfoLabelVisibility; set => SetProperty(ref _selectedCountryInfoLabelVisibility, value); }

        public bool JapanSelectedTextEntryVisibility { get => _japanSelectedTextEntryVisibility; set => SetProperty(ref _japanSelectedTextEntryVisibility, value); }

        public string EnteredDate { get => _enteredDate; set => SetProperty(ref _enteredDate, value); }

        /// <summary>Clears the date typed; the destination and dates stand as the form set them.</summary>
        public void ResetMemberValue() => EnteredDate = null;
    }

    /// <summary>The card screens' shared state: the card the card screen handed on to the screen it opened.</summary>
    public static class ApplicationRepository
    {
        public static DebitCard DebitCardCurrentlyViewed => DependencyInjection.ViewModelLocator.Resolve<INavigationService>().GetNavigationParameters<DebitCard>();
    }

    /// <summary>The card forms' texts, read by entry name from the debit cards' store (null while it has none).</summary>
    internal static class DebitCardsLanguage
    {
        internal static string TechProblems => Core.DebitCardResources.ResourceManager.GetString(nameof(TechProblems));
        internal static string ErrorText => Core.DebitCardResources.ResourceManager.GetString(nameof(ErrorText));
        internal static string EndDateBeforeStartDateError => Core.DebitCardResources.ResourceManager.GetString(nameof(EndDateBeforeStartDateError));
    }
}
