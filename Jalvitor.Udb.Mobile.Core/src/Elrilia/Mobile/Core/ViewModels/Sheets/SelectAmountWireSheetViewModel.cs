/*
 * Lists the user's own accounts that can be the source of a wire in a bottom sheet, and opens the
 * wire payment page for the tapped one. Each OnNavigating call replaces SheetItems with an empty
 * collection and creates AccountSelection. It then either fills the sheet through
 * CreateSheetOptions for a List<BankAccount> and re-marks the account remembered in
 * amountsSelected, or, for a string, only turns IsOptionEnabled on. CreateSheetOptions also builds
 * the two add-payee commands, which share one parameter dictionary holding the first account of
 * the list. Tapping the remembered account again clears the choice; tapping another remembers it
 * and navigates.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Models;
using Xamarin.CommunityToolkit.ObjectModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
using System.Windows.Input;
using Jalvitor.Udb.Models.Accounts;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class SelectAmountWireSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        #region Properties
        private string _brand;
        private ObservableCollection<SheetListItemObservableModel> _sheetItems;
        private string _sheetMessage;
        /// <summary>
        /// The last account chosen. It survives later OnNavigating calls, which rebuild SheetItems,
        /// and is cleared when the same account is tapped again.
        /// </summary>
        private BankAccount amountsSelected;
        private ObservableRangeCollection<SheetListItemObservableModel> _selectedItems;
        private bool isOptionEnabled;
        private string _invalidBalance;
        private string _isDomesticType;
        /// <summary>
        /// Holds the wire sheet check type from its initializer; nothing in this class changes it.
        /// </summary>
        public string ListShowing { get; private set; } = PayeeConstants.CheckTypes.WireSheet;
        public ObservableCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }
        public string Brand
        {
            get => _brand;
            set => SetProperty(ref _brand, value);
        }
        public bool IsOptionEnabled
        {
            get => isOptionEnabled;
            set => SetProperty(ref isOptionEnabled, value);
        }
        public string SheetMessage
        {
            get => _sheetMessage;
            set => SetProperty(ref _sheetMessage, value);
        }

        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            get => _selectedItems;
            set => SetProperty(ref _selectedItems, value);
        }

        /// <summary>
        /// Both add-account commands stay null until a List&lt;BankAccount&gt; reaches OnNavigating
        /// and CreateSheetOptions runs.
        /// </summary>
        public ICommand AddAccountCommand { get; set; }
        public ICommand AddExternalAccountCommand { get; set; }
        /// <summary>
        /// Replaced on every OnNavigating call. Its auto-property setter raises no property change.
        /// </summary>
        public Command AccountSelection { get; private set; }
        #endregion
        #region LifeCycle
        public override sealed void Initialize()
        {
           
        }

        /// <summary>
        /// Any parameter type other than List&lt;BankAccount&gt; or string leaves the sheet empty,
        /// with only AccountSelection set.
        /// </summary>
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            SheetItems = new ObservableCollection<SheetListItemObservableModel>();
            AccountSelection = new Command(async (item) =>
            {
                // Only a BankAccount argument is handled. The tapped account is matched against
                // each item's Content.
                if (item is BankAccount account)
                {
                    foreach (var sheetItem in SheetItems)
                    {
                        // Every item other than the tapped account is unmarked. The loop continues
                        // after the awaits below, so items after the match are cleared only once
                        // the navigation calls finish.
                        if (sheetItem.Content == account)
                        {
                            // A second tap on the remembered, marked account deselects it. The
                            // sheet closes, the choice is forgotten and the page pops after a 400
                            // ms wait on every platform, with no further navigation.
                            if (sheetItem.IsSelected == true && amountsSelected == account)
                            {
                                await CloseAsync();
                                sheetItem.IsSelected = false;
                                amountsSelected = null;
                                await Task.Delay(400);
                                await NavigationService.PopAsync();
                            }
                            else
                            {
                                // Any other tap selects the account, pops the page, remembers the
                                // account, waits 400 ms and pushes the wire payment page with the
                                // account and false under OtherParameter.
                                await CloseAsync();
                                sheetItem.IsSelected = true;
                                await NavigationService.PopAsync();
                                amountsSelected = account;
                                await Task.Delay(400);
                                var parameters = new Dictionary<string, object>
                                {
                                  { NavigationConstants.Parameters.BankAccount, account },
                                  { NavigationConstants.Parameters.OtherParameter, false },
                                };
                                await NavigationService.PushAsync(PageRouteConstants.Transfers.PayWirePage.ToLower(), parameters);
                            }
                        }
                        else
                        {
                            sheetItem.IsSelected = false;
                        }
                    } 
                }
            });

            switch (parameter)
            {
                case List<BankAccount> model:
                    {
                        SheetListItemObservableModel selectedItem;
                        CreateSheetOptions(model);
                        // Runs only when an account was remembered from an earlier tap.
                        if (amountsSelected != null)
                        {
                           // If the remembered account is not in the new list, FirstOrDefault
                           // gives null and nothing is marked.
                           selectedItem = SheetItems.FirstOrDefault(c => c.Content == amountsSelected);
                           if (selectedItem != null)
                               selectedItem.IsSelected = true;
                        }

                    }
                    break;
                case string typeView:
                    {
                        // A string parameter turns the option on and adds no items; its value is
                        // not read.
                        IsOptionEnabled = true;
                    }
                   break;
            }
        }

        /// <summary>
        /// Expects a non-empty list, because the classification of the first account decides which
        /// filter applies to all of them.
        /// </summary>
        private void CreateSheetOptions(List<BankAccount> items)
        {
            var type = items.FirstOrDefault().Classification;
            // Any other classification adds no items, though the commands below are still built.
            switch (type)
            {
                case BankAccount.AccountClassification.Domestic:
                    {
                        // Domestic lists keep only internal domestic accounts that are not pledged
                        // and whose DestinationType is SAV. An IsPledged of null counts as not
                        // pledged.
                        var accounts = items.Where(c => c.IsExternal == false && c.Classification == BankAccount.AccountClassification.Domestic && c.IsPledged != true && c.DestinationType == "SAV");
                        foreach (var account in accounts)
                        {
                            // ItemName and ItemShare get the same text: the product description, a
                            // space, then the mask of the first routing detail. For example,
                            // Savings with ****1234 gives Savings ****1234.
                            SheetItems.Add(new SheetListItemObservableModel
                            {
                                Content = account,
                                ItemName = account.ProductDescription + " " + account.AccountRoutingDetails.First().AccountNumber.AccountNumberMask,
                                ItemShare = account.ProductDescription + " " + account.AccountRoutingDetails.First().AccountNumber.AccountNumberMask,
                                ItemValue = AppContext.ViewModel.GetMoneyByTypeValue(account.AvailableBalance)
                            }) ;
                        }
                    }
                    break;
                case BankAccount.AccountClassification.Foreign:
                case BankAccount.AccountClassification.Correspondent:
                    {
                        // Foreign and correspondent lists keep every internal account that is not
                        // domestic, with no pledge or destination check. Foreign and correspondent
                        // accounts are therefore shown together.
                        var accounts = items.Where(c => c.IsExternal == false && c.Classification != BankAccount.AccountClassification.Domestic);
                        foreach (var account in accounts)
                        {
                            SheetItems.Add(new SheetListItemObservableModel
                            {
                                Content = account,
                                ItemName = account.ProductDescription + " " + account.AccountRoutingDetails.First().AccountNumber.AccountNumberMask,
                                ItemValue = AppContext.ViewModel.GetMoneyByTypeValue(account.AvailableBalance),
                                ItemShare = account.ProductDescription + " " + account.AccountRoutingDetails.First().AccountNumber.AccountNumberMask
                            });
                        }
                    }
                    break;
            }

            // CurrentAccount is the first account of the unfiltered list, which may not be one of
            // the shown items. Both commands below send this same dictionary.
            var navParams = new Dictionary<string, object> {
              
                { NavigationConstants.Parameters.CurrentAccount, items[0] ?? null }
            };

            // Opens the in-house payee creation route with the shared parameters.
            AddAccountCommand = new Command(async args =>
            {
                await NavigationService.PushAsync(PageRouteConstants.Payees.CreateInHouse.ToLower(), navParams);
            });

            // Opens the out-of-house payee creation route with the same shared parameters.
            AddExternalAccountCommand = new Command(async args =>
            {
                await NavigationService.PushAsync(PageRouteConstants.Payees.CreateOutHouse.ToLower(), navParams);
            });

        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            #region Fields
            // A null query is ignored. The key is looked up in lowercase, and its value, when
            // present, is kept in _invalidBalance.
            if (query == null) return;
            if (query.TryGetValue(NavigationConstants.Parameters.AriaHidden.ToLower(), out var ariahidden))
            {
                _invalidBalance = ariahidden;
            }
           
            #endregion
        }


        #endregion
    }
}
