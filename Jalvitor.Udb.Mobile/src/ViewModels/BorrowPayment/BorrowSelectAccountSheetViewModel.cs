/*
 * Shows a bottom sheet of accounts that can fund a transfer, with the caller's current selection
 * ticked. On the first navigation it asks UdbTransfer which of UdbApiClient.AllAccounts are
 * eligible, wraps each one as BorrowAccountData and turns them into sheet rows. It also sets the
 * call-to-action text and the add-account command from the transfer's two type values. Later
 * navigations keep the rows and only re-tick them from the new selection. ApplyQueryAttributes
 * sets the title from the query.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Integration.TalvoNix;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    public sealed partial class BorrowSelectAccountSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        /// <summary>
        /// The navigation service goes to the base class, and nothing else is set up at
        /// construction.
        /// </summary>
        public BorrowSelectAccountSheetViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        public string ListShowing { get; private set; }
        /// <summary>
        /// Set only when at least one eligible account is found, from the transfer's RutType and
        /// LoanRutType.
        /// </summary>
        public CTAItemModel CTATextModel { set; private get; }
        public ObservableCollection<SheetListItemObservableModel> SheetItems { get; set; }
        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems { private get; set; }
        /// <summary>
        /// Created only with the eligible-account options. It stays unset when no account
        /// qualifies.
        /// </summary>
        public ICommand AddAccountCommand { get; set; }
        public ICommand AddExternalAccountCommand { private get; set; }
        public Command AccountSelection { get; private set; }
        public string Title { get; set; } = string.Empty;
        public bool ButtonStackIsVisible { private get; set; } = false;
        public StackLayout FooterStack { private get; set; }

        /// <summary>
        /// Nothing is done here, so the main-thread call queued by ApplyQueryAttributes has no
        /// further effect.
        /// </summary>
        public sealed override void Initialize() { }

        /// <summary>
        /// Builds the funding-account list from the accounts eligible for the transfer, either from
        /// a Transfer or from the Transfer inside a LoanBorrowingRutModel.
        /// </summary>
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            try
            {
                // Any other parameter type is ignored, and the sheet keeps its current state.
                if (parameter is NavigationParams<ObservableCollection<SheetListItemObservableModel>>)
                {
                    var navigationParam = parameter as NavigationParams<ObservableCollection<SheetListItemObservableModel>>;
                    // The base navigation is awaited before the parameter is read, so IsNavigating
                    // and the rows change only after it completes.
                    await base.OnNavigatingAsync(parameter);
                    if (navigationParam != null)
                    {
                        // A null selection becomes an empty collection, so the Any checks below
                        // never run against null.
                        SelectedItems = new ObservableRangeCollection<SheetListItemObservableModel>(navigationParam.ScreenParameter ?? new ObservableCollection<SheetListItemObservableModel>());
                        // The eligibility lookup runs only when there are no options yet;
                        // reopening the sheet only re-ticks the existing items.
                        if (SheetItems == null || SheetItems.Count == 0)
                        {
                            // A plain Transfer is used as it is. The next branch pulls the
                            // Transfer out of a LoanBorrowingRutModel.
                            if (navigationParam.Parameter is Transfer transferModel)
                            {
                                IsNavigating = true;

                                // IsNavigating stays true while this awaited lookup runs over the
                                // full account list for this transfer.
                                var getEligibleToFundBorrowAccounts = await new UdbTransfer().GetEligibleToFundAccounts(transferModel, UdbApiClient.AllAccounts);

                                // When no account is eligible, no options, call-to-action text or
                                // add-account command are set, and the sheet stays empty.
                                if (getEligibleToFundBorrowAccounts != null && getEligibleToFundBorrowAccounts.Any())
                                {
                                    // Wrapping each account as BorrowAccountData picks the
                                    // borrow-account overload, so the icons use
                                    // SourceType.BorrowAccount and not BankAccount.
                                    CreateSheetOptions(getEligibleToFundBorrowAccounts.Select(x
                                        => new BorrowAccountData(
                                            account: x
                                        )).ToList());
                                    // The call-to-action text depends on both the transfer's
                                    // RutType and its LoanRutType.
                                    CTATextModel = new CTAItemModel(transferModel.RutType, transferModel.LoanRutType);
                                    AddAccountCommand = new Command(AddAccountCommandItem);
                                }
                            }
                            else if (navigationParam.Parameter is LoanBorrowingRutModel resolveFundAccountModel)
                            {
                                IsNavigating = true;

                                // Same flow as the Transfer branch, except that the transfer comes
                                // from the model's Transfer property.
                                var getEligibleToFundBorrowAccounts = await new UdbTransfer().GetEligibleToFundAccounts(resolveFundAccountModel.Transfer, UdbApiClient.AllAccounts);

                                if (getEligibleToFundBorrowAccounts != null && getEligibleToFundBorrowAccounts.Any())
                                {
                                    CreateSheetOptions(getEligibleToFundBorrowAccounts.Select(x
                                        => new BorrowAccountData(
                                            account: x
                                        )).ToList());

                                    CTATextModel = new CTAItemModel(resolveFundAccountModel.Transfer.RutType, resolveFundAccountModel.Transfer.LoanRutType);
                                    AddAccountCommand = new Command(AddAccountCommandItem);
                                }
                            }

                            // Reached after either branch. When the parameter is neither type,
                            // IsNavigating was never set and is simply left false.
                            IsNavigating = false;
                        }
                        else
                        {
                            // Re-ticking by Id: an incoming selection with Id "42" ticks the row
                            // whose Id is "42" and unticks every other row.
                            SheetItems.ForEach(option => option.IsSelected = SelectedItems.Any(selection => selection.Id == option.Id));
                        }
                    }
                }
            }
            catch (Exception x) { IsNavigating = false; await OnExceptionAsync(x); }
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The title key must be present, because the dictionary indexer throws when it is
            // missing. No subtitle is read by this sheet.
            Title = query[JalvitorClientConstants.ViewModelParamsKeys.Title];
            MainThread.BeginInvokeOnMainThread(Initialize);
        }

        /// <summary>
        /// Builds rows for plain bank accounts. Errors are reported with appCenter turned on,
        /// unlike the borrow-account overload below.
        /// </summary>
        private void CreateSheetOptions(List<BankAccount> items)
        {
            try
            {
                if (items != null)
                {
                    // Rows are gathered in a new collection that replaces SheetItems in one
                    // assignment, rather than being added to the existing list.
                    ObservableCollection<SheetListItemObservableModel> _sheetItems = new ObservableCollection<SheetListItemObservableModel>();
                    // The description shows the account number or "*****", then the name, then "
                    // (Joint)" only when IsJointOwner is true. For example, a joint account with
                    // no number named Checking reads "***** - Checking (Joint)".
                    items?.ToList().ForEach(account =>
                        _sheetItems.Add(new SheetListItemObservableModel()
                        {
                            Title = account.NickName,
                            Id = account.Id.ToString(),
                            Description = $"{account.AccountNumber ?? "*****"} - {account.AccountName}{(account.IsJointOwner != null && account.IsJointOwner is true ? " (Joint)" : "")}",
                            IsSelected = SelectedItems.Any(selection => selection.Id == account.Id.ToString()),
                            Image = GetAccountIcon(account.AccountCategory, SourceType.BankAccount).ToString()
                        }));

                    // When items is null, SheetItems is left untouched.
                    SheetItems = _sheetItems;
                }
            }
            catch (Exception x) { _ = OnException(x, appCenter: true); }
        }

        /// <summary>
        /// Builds rows for borrow accounts. It matches the bank-account overload except that the
        /// icon uses SourceType.BorrowAccount.
        /// </summary>
        private void CreateSheetOptions(List<BorrowAccountData> items)
        {
            try
            {
                if (items != null)
                {
                    // As in the other overload, the rows are built in a separate collection and
                    // assigned once at the end.
                    ObservableCollection<SheetListItemObservableModel> _sheetItems = new ObservableCollection<SheetListItemObservableModel>();
                    items?.ToList().ForEach(account =>
                        _sheetItems.Add(new SheetListItemObservableModel()
                        {
                            Title = account.NickName,
                            Id = account.Id?.ToString(),
                            Description = $"{account.AccountNumber ?? "*****"} - {account.AccountName}{(account.IsJointOwner != null && account.IsJointOwner is true ? " (Joint)" : "")}",
                            IsSelected = SelectedItems.Any(selection => selection.Id == account.Id.ToString()),
                            Image = GetAccountIcon(account.AccountCategory, SourceType.BorrowAccount).ToString()
                        }));

                    // A null item list leaves SheetItems unchanged, and the sheet shows whatever
                    // rows it already had.
                    SheetItems = _sheetItems;
                }
            }
            catch (Exception x) { _ = OnException(x); }
        }
    }
}
