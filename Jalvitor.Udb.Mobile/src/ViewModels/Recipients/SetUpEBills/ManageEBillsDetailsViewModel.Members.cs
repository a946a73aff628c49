using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    /// <summary>
    /// The e-bill details' members its file and page call: the rows of the payee's e-bills (the
    /// payee, its e-bill state, its latest bill), and its actions: a set-up e-bill is removed
    /// (the back end turns it off), any other is set up again.
    /// </summary>
    public sealed partial class ManageEBillsDetailsViewModel
    {
        private ObservableCollection<FullScreenListItem> _descriptionItems;
        private bool _reactivateEBillsVisibility;
        private bool _removeEBillsVisibility;

        public ObservableCollection<FullScreenListItem> DescriptionItems
        {
            get => _descriptionItems;
            set => SetProperty(ref _descriptionItems, value);
        }

        public bool ReactivateEBillsVisibility
        {
            get => _reactivateEBillsVisibility;
            set => SetProperty(ref _reactivateEBillsVisibility, value);
        }

        public bool RemoveEBillsVisibility
        {
            get => _removeEBillsVisibility;
            set => SetProperty(ref _removeEBillsVisibility, value);
        }

        public ICommand RemoveEbillsCommand => new AsyncCommand(RemoveEbills);
        public ICommand ReactivateEbillsCommand => new AsyncCommand(() => SetUpAsync(_SetUpEBillModel.Payee));

        /// <summary>
        /// Shows the e-bills in the state given: set up ones can be removed, others set up again.
        /// </summary>
        private void Seek(EBillsStatus eBillingStatus)
        {
            var payee = _SetUpEBillModel?.Payee;
            var items = new ObservableCollection<FullScreenListItem>();
            if (payee != null)
            {
                items.Add(new FullScreenListItem { Id = payee.PayeeId.ToString(), Title = payee.DisplayName, AutomationID = "EBillPayeeName" });
                items.Add(new FullScreenListItem { Title = eBillingStatus.ToString(), AutomationID = "EBillStatus" });
                if (payee.EBill != null)
                    items.Add(new FullScreenListItem { Title = payee.EBill.AmountDue.ToString("C"), Subtitle = payee.EBill.PaymentDueDate.ToShortDateString(), AutomationID = "EBillAmountDue" });
            }
            DescriptionItems = items;
            IsEBillOff = eBillingStatus != EBillsStatus.PayeeSetupComplete;
            RemoveEBillsVisibility = !IsEBillOff;
            ReactivateEBillsVisibility = IsEBillOff;
        }

        private async Task RemoveEbills()
        {
            if (_SetUpEBillModel?.Payee == null) return;
            await ApiHandler.TurnOffEBill(_SetUpEBillModel.Payee.PayeeId);
            await _navigationService.PopPageAsync();
            await _navigationService.ApplyQueryAttributesAsync(new Dictionary<string, string> { [Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants.IsDeactivated] = bool.TrueString });
        }
    }

    /// <summary>
    /// The e-bills' edit popover: the set-up it edits and the details screen it came from.
    /// </summary>
    public sealed class ManageEBillsViewModel
    {
        public ManageEBillsViewModel(SetUpEBillModel setUpEBillModel, ManageEBillsDetailsViewModel details)
        {
            SetUpEBillModel = setUpEBillModel;
            Details = details;
        }

        public SetUpEBillModel SetUpEBillModel { get; }
        public ManageEBillsDetailsViewModel Details { get; }
    }
}
