using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DebitCard;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The replacement request's other half: the card and account it is opened with (the card
    /// screen's keys, the reason preselected under ReasonForReplacement), the reasons and delivery
    /// speeds offered, the choices, the comments, the terms and the request sent through the card
    /// handler, which goes on to the submitted screen.
    /// </summary>
    public sealed partial class RequestReplacementCardViewModel
    {
        public override void OnInitialize(params object[] args)
        {
            var parameters = args?.OfType<Dictionary<string, object>>().FirstOrDefault() ?? new Dictionary<string, object>();
            _debitCard = parameters.TryGetValue(NavigationParameterConstants.SelectedDebitCard, out var card) ? card as DebitCard : null;
            _bankAccount = parameters.TryGetValue(NavigationParameterConstants.SelectedBankAccount, out var account) ? account as BankAccount : null;
            _reasonForReplacement = new DropDownObservableModel<object>
            {
                Values = Enum.GetValues(typeof(ReasonForReplacementEnum)).Cast<ReasonForReplacementEnum>().Where(reason => reason != ReasonForReplacementEnum.None)
                    .Select(reason => new DropDownSectionModel { Title = reason.ToEnumDescription(), Value = reason.ToString() }).ToList()
            };
            _deliverySpeedItems = new ObservableCollection<FullScreenListItem>
            {
                new FullScreenListItem { Title = DeliverySpeedEnum.Free.ToEnumDescription(), Value = nameof(DeliverySpeedEnum.Standard) },
                new FullScreenListItem { Title = DeliverySpeedEnum.Rush.ToEnumDescription(), Value = nameof(DeliverySpeedEnum.Rush) }
            };
            OpenReasonForReplacementSheetCommand = new Command(() => _reasonForReplacementOpened = true);
            InitializeReasonForReplacementFromParameters(parameters);
            InitializeObjects();
        }

        private void OnReasonForReplacementChanged(DropDownSectionModel reason)
        {
            foreach (var value in _reasonForReplacement.Values)
                value.IsSelected = value == reason;
            _reasonForReplacement.Selected = reason;
            _selectedReasonForReplacement = reason?.Title;
            if (reason != null)
                _reasonForReplacementObject = (ReasonForReplacementEnum)Enum.Parse(typeof(ReasonForReplacementEnum), reason.Value);
            _reasonForReplacementOpened = false;
            UpdateSubmitButton();
        }

        private void OnSelectionChanged(FullScreenListItem deliverySpeed)
        {
            _deliverySpeedSelectedItems = deliverySpeed == null ? new ObservableCollection<FullScreenListItem>() : new ObservableCollection<FullScreenListItem> { deliverySpeed };
            UpdateSubmitButton();
        }

        /// <summary>The request can go once a reason and a delivery speed are chosen.</summary>
        private void UpdateSubmitButton() =>
            IsEnabledSubmitButton = _reasonForReplacementObject != ReasonForReplacementEnum.None && _deliverySpeedSelectedItems?.Count > 0;

        /// <summary>The replacement card's terms: the bank's page on the back end's address.</summary>
        private Task ViewTermsTask() => Xamarin.Essentials.Browser.OpenAsync(ConfigConstants.DebitCardReplacementTermsUrl);

        /// <summary>The comments screen the card requests share.</summary>
        private Task GetRoute() => _navigationService.NavigateToAsync(nameof(Pages.DebitCards.RequestLimitCommentsPage));

        /// <summary>Clears the comments typed.</summary>
        private void Clear()
        {
            __noteText = null;
            _commentsCollection?.Clear();
        }

        /// <summary>
        /// Asks for the replacement card of the card's account (the card, the reason, the comments, the
        /// address it goes to; a rush delivery is the one with a fee), then shows the submitted screen.
        /// </summary>
        private async Task Submit()
        {
            var deliverySpeed = _deliverySpeedSelectedItems?.FirstOrDefault()?.Value;
            var replacement = new ReplaceDebitCard
            {
                CardMask = _debitCard?.CardNumberMask,
                Reason = _reasonForReplacementObject.ToString(),
                Comments = __noteText,
                DeliveryAddress = _currentAddress,
                IsDefaultAddress = _currentAddress == null,
                DueFee = deliverySpeed == nameof(DeliverySpeedEnum.Rush)
            };
            var replaced = await _udbDebitCardService.ReplacementCard(_debitCard?.AccountId ?? 0, replacement, CancellationToken.None);
            if (replaced != null)
                await _navigationService.NavigateToAsync($"{nameof(ReportLostSubmittedViewModel)}?debitCard={Uri.EscapeDataString(replaced.ToJsonObject())}&ReplacementRequested=True&DeliverySpeed={deliverySpeed}");
        }
    }
}
