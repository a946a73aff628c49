/*
 * Builds a bottom sheet of the user's bank accounts from locally stored financial data.
 * OnInitialize starts GetProfileInfoAsync, which reads the account list and checks that profile
 * security exists before calling InitalizeAccountSheet. That method sets Title to the absolute
 * value of the summed available balances, formatted as currency, and fills Accounts with one list
 * item per account. Bindings read only the Title and Accounts properties.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Accounts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// Sheet that lists the user's bank accounts under a title showing their combined available
    /// balance.
    /// </summary>
    public sealed partial class AccountsSheetViewModel : BaseSheetViewModel
    {
        #region private properties

        string _title;
        ObservableRangeCollection<SheetListItemObservableModel> _accounts;
        ICommand _accountSelectedCommand;

        #endregion private properties

        #region public properties

        /// <summary>
        /// InitalizeAccountSheet assigns a new collection on each load, so bindings are notified
        /// once through this setter rather than per added item.
        /// </summary>
        public ObservableRangeCollection<SheetListItemObservableModel> Accounts { get => _accounts; set { SetProperty(ref _accounts, value); } }

        public string Title { get => _title; set { SetProperty(ref _title, value); } }

        public ICommand AccountSelectedCommand { get => _accountSelectedCommand; set { SetProperty(ref _accountSelectedCommand, value); } }

        #endregion public properties

        #region Overrides

        /// <summary>
        /// No command is created here, so AccountSelectedCommand keeps whatever value is assigned
        /// through its public setter.
        /// </summary>
        public override void InitializeCommands()
        {
        }

        public override void OnInitialize(params object[] args)
        {
            // Fire-and-forget: exceptions are caught inside GetProfileInfoAsync, and the sheet
            // stays empty when there is no data or no profile security.
            _ = GetProfileInfoAsync();
        }

        private async Task GetProfileInfoAsync()
        {
            try
            {
                // Awaiting an already completed task continues synchronously, so the whole body
                // runs before OnInitialize returns.
                await Task.CompletedTask;
                var data = _localFinancialProvider.GetData();
                if (data != null)
                {
                    var u = LocalStorageManager.GetProfileSecurity();
                    if (u != null)
                    {
                        InitalizeAccountSheet(data);
                    }
                }
            }catch(Exception ex)
            {
                // Only the stack trace reaches debug output, and Title and Accounts keep their
                // earlier values.
                System.Diagnostics.Debug.WriteLine($"ProfileInfoViewModel.onIni - {ex.StackTrace}");
            }
        }

        #endregion Overrides

        private void InitalizeAccountSheet(List<BankAccount> accounts)
        {
            // The title always shows a non-negative total; for example balances 50 and -80 sum to
            // -30 and display as 30.
            var totalAvailableBalance = accounts.Sum(x => x.AvailableBalance);
            if(totalAvailableBalance<0)
            {
                totalAvailableBalance *= -1;
            }
            // The summed AvailableBalance is cast to double because the currency formatter takes a
            // double.
            Title = DecimalConversion.DoubleToCurrencyString((double)totalAvailableBalance);

            // Items missing an account number, nickname or name are dropped rather than shown with
            // blank text.
            var value = (from month in accounts
                         select new SheetListItemObservableModel()
                         {
                             // Number and suffix are joined with a space; for example, "1234" and
                             // "S01" give "1234 S01", and a null suffix leaves "1234 " with a
                             // trailing space.
                             AccountNumberText = $"{month.AccountNumber} {month.AccountNumberSuffix}",
                             ItemId = month.AccountNumber,
                             RightBoldText = $"{UiLayoutUtil.GetAccountNickName(month.BankingAccountType)}",
                             LeftText = $"{month.AccountName}",
                             AutomationID = "ACCOUNT_BUTTON_" + month.AccountNumber,
                             IsVisible = true,
                         }).Where(x => x.ItemId != null && x.RightBoldText != null && x.LeftText != null).ToList();
            // Passing the filtered list to the constructor fills the new collection in one step
            // before it is bound.
            Accounts = new ObservableRangeCollection<SheetListItemObservableModel>(value);
        }
    }
}
