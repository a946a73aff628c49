using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    /// <summary>
    /// The address a payee is added with, as typed on the add-address screen (with the customer's
    /// account with the biller and the payee's nickname), and its two display lines.
    /// </summary>
    public sealed class AddAddressManuallyModel
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public string StateDescription { get; set; }
        public string Zip { get; set; }
        public string AccountNumber { get; set; }
        public string Nickname { get; set; }
        public string AccountType { get; set; }
        public string AccountTypeDescription { get; set; }
        /// <summary>The address was refused once: what is typed next re-enters it.</summary>
        public bool UpdateAddressOverride { get; set; }
        public string PrimaryText => Line1;
        public string SecondaryText => City + ", " + StateDescription + " " + Zip;
    }

    /// <summary>
    /// The add-address screen: its submit closes it and hands the address typed to whoever opened it
    /// (re-entered once the address was refused).
    /// </summary>
    public sealed class AddAddressManuallyViewModel : AddRecipientBaseViewModel
    {
        public AddAddressManuallyViewModel() : base(ViewModelLocator.Resolve<INavigationService>(), null)
        {
            SubmitCommand = new Command(async () => await Submit());
        }

        public event Func<AddAddressManuallyModel, Task> ManualAddressEntered;
        public event Func<AddAddressManuallyModel, Task> ManualAddressReentered;

        public AddAddressManuallyModel Model { get; } = new AddAddressManuallyModel();
        /// <summary>The address edits the payee's (true) rather than adding one.</summary>
        public bool SelectedEditType { get; set; }
        public ICommand SubmitCommand { get; }

        private async Task Submit()
        {
            if (IsModal) await Navigation.PopModalAsync();
            else await Navigation.PopAsync();
            var entered = Model.UpdateAddressOverride ? ManualAddressReentered : ManualAddressEntered;
            if (entered != null) await entered(Model);
        }
    }
}

namespace Jalvitor.Udb.Mobile.Pages
{
    using Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient;

    /// <summary>
    /// The add-address screen the address check opens (no file holds it): the address lines, city,
    /// state, ZIP, the account with the biller, the nickname, and the submit.
    /// </summary>
    public sealed class AddAddressManually : ContentPage
    {
        public AddAddressManually()
        {
            var fields = new StackLayout { Padding = 20 };
            foreach (var field in new[] { nameof(AddAddressManuallyModel.Line1), nameof(AddAddressManuallyModel.Line2), nameof(AddAddressManuallyModel.City),
                nameof(AddAddressManuallyModel.StateDescription), nameof(AddAddressManuallyModel.Zip), nameof(AddAddressManuallyModel.AccountNumber), nameof(AddAddressManuallyModel.Nickname) })
            {
                var entry = new Entry { AutomationId = "AddAddress" + field };
                entry.SetBinding(Entry.TextProperty, nameof(AddAddressManuallyViewModel.Model) + "." + field);
                fields.Children.Add(entry);
            }
            var submit = new Button { AutomationId = "AddAddressSubmitButton" };
            submit.SetBinding(Button.CommandProperty, nameof(AddAddressManuallyViewModel.SubmitCommand));
            fields.Children.Add(submit);
            Content = new ScrollView { Content = fields };
        }
    }

    /// <summary>
    /// The screen the address check opens once the payee is added (no file holds it): the payee's
    /// nickname and its address as the add-payee steps hold them.
    /// </summary>
    public sealed class ValidatePayee : ContentPage
    {
        public ValidatePayee()
        {
            var added = AddRecipientUserContext.Current.AddRecipientBillPaymentRequest;
            Content = new StackLayout
            {
                Padding = 20,
                Children =
                {
                    new Label { AutomationId = "ValidatePayeeNickname", Text = added?.NickName },
                    new Label { AutomationId = "ValidatePayeeDescription", Text = added?.Description }
                }
            };
        }
    }
}
