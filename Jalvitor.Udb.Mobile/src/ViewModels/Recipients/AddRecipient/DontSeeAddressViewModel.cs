/*
 * Shows the validation message for a biller and offers to enter its address by hand.
 * ApplyQueryAttributes reads the biller, the validation result, the account number and the
 * nickname from the query. The add-manually command builds an add-recipient argument from the
 * biller and account number, copies the nickname into it and pushes the add-payee page.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    public sealed class DontSeeAddressViewModel : AddRecipientBaseViewModel, IQueryAttributable
    {
        private string _message;
        private string _name;
        private string _accountNumber;
        private string _nickname;
        private ICommand _addAddressManuallyCommand;

        public DontSeeAddressViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        public string Message
        {
            get => _message;
            set => SetValue(ref _message, value);
        }

        public ICommand AddAddressManuallyCommand
        {
            get => _addAddressManuallyCommand;
            set => SetValue(ref _addAddressManuallyCommand, value);
        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();

            AddAddressManuallyCommand = new Command(ClickHandler(async () =>
            {
                // The manual argument starts from the stored biller and account number, with an
                // empty string as its third value; the stored nickname is then written into its
                // nickname input.
                var arg = await AddRecipientHelper.CreateAddManuallyRecipientArgument(Biller, _accountNumber, string.Empty);
                arg.AddRecipient.Nickname.Text = _nickname;
                // Loading is set before the push, and PushAsyncWithHandleException wraps the
                // navigation.
                Loading = true;
                await NavigationsHelper.PushAsyncWithHandleException(Navigation, async () => await NavigationHelper.NavigateToAddPayeePage(Navigation, arg));
            }));
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Every key is read with the indexer, so a query missing Biller,
            // BillerAccountValidation, AccountNumber or Nickname throws KeyNotFoundException.
            var biller = query[nameof(Biller)];
            Biller = JsonSerializationSettings.Deserialize<Biller>(biller);

            Title = Biller.Name;

            var billerAccountValidation = query[nameof(BillerAccountValidation)];
            var validationResult = JsonSerializationSettings.Deserialize<BillerAccountValidation>(billerAccountValidation);
            // Only the validation's message is kept, and it is shown as the page text.
            Message = validationResult.Message;

            _name = Biller.Name;
            _accountNumber = query["AccountNumber"];
            _nickname = query[nameof(Nickname)];
        }
    }
}
