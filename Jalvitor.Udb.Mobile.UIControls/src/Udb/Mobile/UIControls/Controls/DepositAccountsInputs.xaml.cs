/*
 * A stack layout that shows the chosen deposit account and lets the user pick another from a
 * bottom sheet of bank accounts. Assigning a new AccountSelectionModel runs
 * AccountSelectionObjectPropertyChanged, which hands the control and the model to
 * SetAccountsValue. That method copies the label text, the chosen account and the account list
 * into the view. CustomPageCommand runs ShowAccountsSheet, which shows the sheet and reads the
 * pick back. It runs SelectedAccountCommand when the bank account changed, then writes the pick
 * into the same model object.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Application = Xamarin.Forms.Application;
using VisualElement = Xamarin.Forms.VisualElement;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class DepositAccountsInputs : StackLayout
    {
        #region Properties

        /// <summary>
        /// The account that the sheet's pick is compared with to decide whether
        /// SelectedAccountCommand runs; only SetAccountsValue or an outside caller sets it.
        /// </summary>
        public AccountChoice SelectedAccount { private get; set; }

        private static void AccountSelectionObjectPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not DepositAccountsInputs depositAccountsInputs)
                return;

            // SetAccountsValue expects an array of the control followed by the model, so both are
            // packed in that order.
            depositAccountsInputs.SetAccountsValue(new[] { bindable, newValue });
        }

        public AccountSelectionModel AccountSelectionObject
        {
            private get => (AccountSelectionModel)GetValue(AccountSelectionObjectProperty);
            set => SetValue(AccountSelectionObjectProperty, value);
        }

        public string SelectedAccountText
        {
            set => lblSelectedAccount.Text = value;
        }

        public List<BankAccount> BankAccountsList
        {
            set => SelectBankAccountBottomSheet.BankAccountsList = value;
        }

        public bool IsHeaderVisible
        {
            set => DepositAccountsControlHeader.IsVisible = value;
        }

        public bool IsDropDownEnable
        {
            set => AccountPickerButton.IsEnabled = value;
        }

        public string ButtonText
        {
            set => DepositAccountsControlHeader.AddButtonText = value;
        }

        public bool IsButtonVisible
        {
            set => DepositAccountsControlHeader.IsVisible = value;
        }

        public ICommand ButtonCommand { get; set; }
        public ICommand SelectedAccountCommand { get; set; }
        public string AccountsSheetTitle { get; set; }
        /// <summary>
        /// Built once in the constructor; ShowAccountsSheet ignores the object[] parameter it
        /// receives.
        /// </summary>
        public ICommand CustomPageCommand { get; private set; }
        #endregion

        #region Constructors

        public DepositAccountsInputs()
        {
            InitializeComponent();
            // Gives the private getter a model to write into, so ShowAccountsSheet can set its
            // properties without a null check.
            AccountSelectionObject = new AccountSelectionModel();
            CustomPageCommand = new Command<object[]>(ShowAccountsSheet);

            // The light and the dark colour come from the same resource, so the button background
            // does not change with the theme. The resource's text has its '#' removed before it is
            // parsed.
            AccountPickerButton.SetAppThemeColor(VisualElement.BackgroundColorProperty,
                Color.FromHex(Application.Current.Resources[AppStyles.MyDepositAccountsCardBackgroundColor].ToString().Replace("#", "")),
                Color.FromHex(Application.Current.Resources[AppStyles.MyDepositAccountsCardBackgroundColor].ToString().Replace("#", "")));
        }
        #endregion

        private void SetAccountsValue(object[] args)
        {
            if (args[0] is not DepositAccountsInputs depositAccountsInputs)
                return;

            if (args[1] is not AccountSelectionModel accountSelectionObject)
                return;

            depositAccountsInputs.lblSelectedAccount.Text = accountSelectionObject.SelectedAccountText;

            // SelectedAccount keeps its previous value when the model carries no bank account, and
            // the sheet keeps its list when the model's list is null.
            if (accountSelectionObject.SelectedAccountChoice.BankAccount != null)
            {
                depositAccountsInputs.SelectedAccount = accountSelectionObject.SelectedAccountChoice;
            }

            if (accountSelectionObject.DepositAccountsList != null)
            {
                depositAccountsInputs.SelectBankAccountBottomSheet.BankAccountsList = accountSelectionObject.DepositAccountsList;
            }
        }

        private async void ShowAccountsSheet(object[] o)
        {
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                // With no SelectedAccountCommand set, tapping the picker does nothing at all, not
                // even showing the sheet.
                if (SelectedAccountCommand != null)
                {
                    await SelectBankAccountBottomSheet.ShowBottomSheet();
                    Application.Current.On<Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Pan);
                    SelectBankAccountBottomSheet.IsVisible = true;
                    lblSelectedAccount.Text = SelectBankAccountBottomSheet.SelectedText;

                    // With no earlier account the left side is null, so a first pick of a real
                    // bank account runs the command.
                    if (SelectedAccount?.BankAccount != SelectBankAccountBottomSheet.SelectedAccount.BankAccount)
                    {
                        if (SelectedAccountCommand != null && SelectedAccountCommand.CanExecute(null))
                        {
                            SelectedAccountCommand.Execute(null);
                        }
                    }

                    // These lines change properties of the existing model instead of assigning a
                    // new one through SetValue. The property-changed callback and SetAccountsValue
                    // therefore do not run again.
                    AccountSelectionObject.SelectedAccountChoice = SelectBankAccountBottomSheet.SelectedAccount;
                    AccountSelectionObject.SelectedAccountText = SelectBankAccountBottomSheet.SelectedText;
                    AccountSelectionObject.DepositAccountsList = SelectBankAccountBottomSheet.BankAccountsList;
                }
            });
        }
    }
}
