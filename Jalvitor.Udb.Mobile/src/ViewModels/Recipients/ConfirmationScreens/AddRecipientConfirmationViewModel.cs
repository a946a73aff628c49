/*
 * Shows the details of a payee that has just been added, as a list of titled rows. Navigation
 * calls ApplyQueryAttributes, which reads the Payee from the query and then calls Initialize, so
 * the rows are rebuilt from that payee each time. Initialize reads every value null-safely, so a
 * missing payee or address gives rows with null values rather than an exception.
 * SetUpPaymentCommand pops the current page and ViewRecipientCommand goes back to the recipient
 * details page; both send any exception to the base class's try/catch popup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.ConfirmationScreens
{
    public sealed class AddRecipientConfirmationViewModel : RecipientsBaseViewModel, IQueryAttributable
    {
        #region Data
        private string _title;
        private ObservableCollection<FullScreenListItem> _recipientsDetails;
        private IDictionary<string, string> _titles;
        private readonly string _nameKey;
        private readonly string _nicknameKey;
        private readonly string _typeKey;
        private readonly string _accountNumberKey;
        private readonly string _addressKey;
        private readonly string _memoKey;
        private readonly string _eBillsKey;

        private readonly string headerAutomationID;
        private readonly string bodyAutomationID;

        private int itemId;
        private Payee _payee;
        #endregion

        public AddRecipientConfirmationViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }
        #region Properties
        public string Title { get => _title; set => SetProperty(ref _title, value); }

        public ObservableCollection<FullScreenListItem> RecipientsDetails
        {
            get => _recipientsDetails;
            set => SetProperty(ref _recipientsDetails, value);
        }

        public ICommand ViewRecipientCommand { set; get; }
        public ICommand SetUpPaymentCommand { set; get; }
        #endregion
        #region CTOR
        #endregion
        #region Methods

        public sealed override void Initialize()
        {
            // Each row receives the next itemId value, counting up from the field's current value;
            // calling Initialize again keeps counting instead of starting from zero. The rows show
            // the payee just saved (none until the query hands it on).
            var address = _payee?.BillingAddress;
            // Assigning a new collection through the property, rather than adding to the old one,
            // drops the rows of any earlier payee on each call; the four rows appear in the order
            // name, nickname, account number, address.
            RecipientsDetails = new ObservableCollection<FullScreenListItem>()
            {
                new FullScreenListItem()
                {
                    Index = itemId++,
                    Title = Resources.TextResources.AddCheckRecipientNameTitle,
                    Value = _payee?.DisplayName
                },
                new FullScreenListItem()
                {
                    Index = itemId++,
                    Title = Resources.TextResources.GetRecipientsDataNicknameTitle,
                    Value = _payee?.NickName
                },
                new FullScreenListItem()
                {
                    Index = itemId++,
                    Title = "Account number",
                    Value = _payee?.PaymentAccountMask ?? _payee?.PaymentAccount
                },
                new FullScreenListItem()
                {
                    Index = itemId++,
                    Title = "Address",
                    Value = address == null ? null : $"{address.AddressLine1}, {address.City}, {address.StateCode} {address.ZipCode}"
                }
            };
        }
        #endregion
        #region Comands
        public sealed override void InitializeCommands()
        {
            // The command does one thing: it pops this page, and any exception from that goes to
            // the handler below.
            SetUpPaymentCommand = new ExceptionHandlingCommand(async obj => {
                await PopPageAsync();
            }, async ex =>
            {

                var _ = await _popupService.ShowTryCatchPopup(new ExceptionResponse()
                {
                    Exception = ex
                });
            });
            // View Recipient goes back to the payee's screen, which shows the payee as saved.
            ViewRecipientCommand = new ExceptionHandlingCommand(async obj => {
                await _navigationService.BackToAsync(nameof(Pages.Recipients.RecipientDetailsPage), true);
            }, async ex =>
            {

                var _ = await _popupService.ShowTryCatchPopup(new ExceptionResponse()
                {
                    Exception = ex
                });
            });
        }
        #endregion
        /// <summary>
        /// The payee saved, handed on under Routes.Payee: the rows are made again from it.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // _payee is set before Initialize runs because Initialize reads it to build every row.
            _payee = query.GetObjectFromQuery<Payee>(Utilities.Constants.Routes.Payee);
            Initialize();
        }
    }
}
