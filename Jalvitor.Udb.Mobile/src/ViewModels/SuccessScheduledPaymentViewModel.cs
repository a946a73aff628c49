/*
 * Confirmation screen shown after a scheduled payment succeeds. Initialize builds a title entry
 * and an entry of from, to, amount and frequency rows from _paymentInformation, then removes one
 * entry from the navigation stack. Closing deletes the stored username data and makes
 * SetupAccessInfoPage the new navigation root.
 */
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;

using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Resources.AppText;

using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels {
    public sealed class SuccessScheduledPaymentViewModel : BaseViewModel, IQueryAttributable {
        #region Private variables
        BillPayPaymentInformation _paymentInformation;
        string _email;
        #endregion

        #region Public variables
        public ObservableCollection<FullScreenListItem> ProfileItems { get; set; }

        public ICommand ClosePageCommand { get; set; }
        #endregion

        private readonly IPreferencesService _preferencesService;
        private readonly INavigationService _navigationService;

        public SuccessScheduledPaymentViewModel(IPreferencesService preferencesService, INavigationService navigationService) {
            _preferencesService = preferencesService;
            _navigationService = navigationService;

            // The stored data is deleted first, and navigation is replaced only after that await
            // completes.
            ClosePageCommand = ICommandManager.Command(async () => {
                await _preferencesService.DestroyAsync(LocalStorageKeys.UsernameUserData);
                await _navigationService.NewRootNavigation(SetupAccessInfoPage.Name);
            });
        }

        /// <summary>
        /// Route query values are ignored, and nothing here fills _paymentInformation.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query) {
        }

        /// <summary>
        /// ProfileItems is created here, so it stays null until Initialize runs. The list is built
        /// before the stack entry is removed.
        /// </summary>
        public sealed override void Initialize() {
            ProfileItems = new ObservableCollection<FullScreenListItem>();
            IntializeInformation();
            _navigationService.RemoveFromStack(1);
        }

        #region Private methods
        /// <summary>
        /// Reads AccountFrom, RecipientSelected, Amount and Frequency, so each of them must be
        /// non-null. The title entry comes first, then one entry holding the four rows.
        /// </summary>
        private void IntializeInformation() {
            ProfileItems.Add(new FullScreenListItem { Title = UDBTexts.ScheduledPaymentPage_ModalConfirmation });
            ProfileItems.Add(new FullScreenListItem {
                Items = new List<BodyItemModel>{
                    new BodyItemModel {Text = UDBTexts.TransferSuccessPage_From, Description= _paymentInformation.AccountFrom.AccountName},
                    new BodyItemModel {Text = "To", Description= _paymentInformation.RecipientSelected.Nickname},
                    new BodyItemModel {Text = "Amount", Description=_paymentInformation.PaymentInformation.Amount.ToFormattedCurrency() },
                    new BodyItemModel {Text = "Frequency", Description = _paymentInformation.PaymentInformation.Frequency.ToDescription() },
                }
            });
        }
        #endregion
    }
}
