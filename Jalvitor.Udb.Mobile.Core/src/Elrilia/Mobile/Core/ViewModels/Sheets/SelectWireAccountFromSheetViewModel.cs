/*
 * Lists the customer's internal accounts as sources for a wire and, when one is tapped, stores it
 * and asks PayeeServiceViewModel for the cut. ApplyQueryAttributes parses Fee from the query, and
 * the stored Fee is what a later tap sends to GetCut. Each OnNavigating call replaces SheetItems
 * and AccountSelection. A List<BankAccount> parameter then goes through CreateSheetOptions, which
 * fills the rows and builds both add-account commands, and the account remembered in
 * bankAccountSelected is marked again. bankAccountSelected and Fee are kept between navigations,
 * while the rows and the commands are rebuilt each time.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Models;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Accounts;
using Application = Xamarin.Forms.Application;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// Bottom sheet for the account a wire is sent from. Choosing one requests the cut via
    /// PayeeServiceViewModel using Fee from the query.
    /// </summary>
    public sealed class SelectWireAccountFromSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        private readonly IErrorService _errorService;

        private bool _sheetIsOpen;
        #region Properties
        private string _brand;
        private string _title;
        private string _subTitle;
        private ObservableCollection<SheetListItemObservableModel> _sheetItems;
        /// <summary>
        /// The account chosen by the last tap. It outlives each OnNavigating rebuild so the new
        /// list can mark it again, and only a second tap on that same account clears it.
        /// </summary>
        private BankAccount bankAccountSelected;
        /// <summary>
        /// Wire fee that a tap sends to GetCut. It stays 0 until ApplyQueryAttributes finds
        /// AccountWireFee, and after that it keeps the last parsed value through later navigations.
        /// </summary>
        public decimal Fee;
        private ObservableRangeCollection<SheetListItemObservableModel> _selectedItems;
        /// <summary>
        /// Only its initializer sets this in the shown class. The same check-type constant is also
        /// passed to GetCut.
        /// </summary>
        public string ListShowing { get; private set; } = PayeeConstants.CheckTypes.WireSheet;
        public ObservableCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string SubTitle
        {
            get => _subTitle;
            set => SetProperty(ref _subTitle, value);
        }

        public string Brand
        {
            get => _brand;
            set => SetProperty(ref _brand, value);
        }

        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            get => _selectedItems;
            set => SetProperty(ref _selectedItems, value);
        }

        /// <summary>
        /// Set to true only by ApplyQueryAttributes when the query is null. Nothing in this class
        /// sets it back to false.
        /// </summary>
        public bool SheetIsOpen
        {
            get => _sheetIsOpen;
            set => SetProperty(ref _sheetIsOpen, value);
        }

        public ICommand AddAccountCommand { get; set; }
        public ICommand AddExternalAccountCommand { get; set; }
        public Command AccountSelection { get; private set; }
        #endregion
        #region LifeCycle
        /// <summary>
        /// Does no setup. The rows and commands are built in OnNavigating and CreateSheetOptions
        /// instead.
        /// </summary>
        public override sealed void Initialize()
        {
           
        }
       
        
        /// <summary>
        /// Replaces SheetItems and AccountSelection before it reads the parameter, so rows and
        /// handlers from an earlier visit are dropped on every navigation.
        /// </summary>
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            
            SheetItems = new ObservableCollection<SheetListItemObservableModel>();
            // The command parameter is the BankAccount itself, not the row. It is matched to a row
            // by comparing each row's Content with == against it.
            AccountSelection = new Command(async (item) =>
            {
                if (item is BankAccount account)
                {
                    // Each row is checked against the tapped account. Every row that does not
                    // match is unselected, so at most the tapped row stays marked.
                    foreach (var sheetItem in SheetItems)
                    {
                        if (sheetItem.Content == account)
                        {

                            // A second tap on the current account unselects it and closes the
                            // sheet. The field is cleared only after the pop.
                            if (sheetItem.IsSelected == true && bankAccountSelected == account)
                            {
                                sheetItem.IsSelected = false;
                                await CloseAsync();
                                await Task.Delay(400);
                                await NavigationService.PopAsync();
                                bankAccountSelected = null;
                            }
                            else
                            {
                                 // The row is marked before CloseAsync. In the branch above it,
                                 // the row is unmarked before CloseAsync too.
                                 sheetItem.IsSelected = true;
                                await CloseAsync(); 
                                await NavigationService.PopAsync();
                                // The account must be stored before GetCut, because GetCut reads
                                // the routing number from bankAccountSelected.
                                bankAccountSelected = account;
                                 // This 400 ms wait runs on every platform, not only on iOS, and
                                 // GetCut starts after it.
                                 await Task.Delay(400);
                                // Fee is whatever ApplyQueryAttributes last parsed, and 0 if no
                                // AccountWireFee was passed.
                                await ViewModelCoordinator.PayeeServiceViewModel.GetCut(
                                     AppContext.ViewModel.Designation,
                                     bankAccountSelected.AccountRoutingDetails.First().RoutingNumber,
                                     account.ProductSubType,
                                     PayeeConstants.TransactionCodes.P2P_WIRE,
                                     string.Empty,
                                     PayeeConstants.CheckTypes.WireSheet,
                                     Fee);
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
                // Any parameter other than a List<BankAccount> closes the sheet and pops back on
                // the main thread.
                case List<BankAccount> model:
                    {
                        SheetListItemObservableModel selectedItem;
                        CreateSheetOptions(model);
                        if (bankAccountSelected != null)
                        {
                            // Marks the earlier choice again. If the account is not in the new list,
                            // selectedItem is null and nothing is marked.
                            selectedItem = SheetItems.FirstOrDefault(c => c.Content == bankAccountSelected);
                            if (selectedItem != null)
                                selectedItem.IsSelected = true;
                        }
                    }
                    break;
                default:
                    Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        await CloseAsync();
                        // On iOS the pop waits 400 ms after the close. Other platforms pop at
                        // once.
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            await Task.Delay(400);
                        }
                        await NavigationService.PopAsync();
                    });
                    break;
            }


        }
        /// <summary>
        /// Clears SheetItems first, so repeated calls do not pile up rows. items[0] is read
        /// directly, so an empty list throws.
        /// </summary>
        public void CreateSheetOptions(List<BankAccount> items)
        {
            // Built once per call and shared by both add-account commands, so each of them carries
            // the first account of this list as CurrentAccount.
            var navParams = new Dictionary<string, object> {
              
                { NavigationConstants.Parameters.CurrentAccount, items[0] ?? null }
            };
            SheetItems.Clear();
            // NOSTRO or LORO accounts are added here, and the classification switch below is then
            // skipped.
            if (items[0].ProductCode == PayeeConstants.TransactionCodes.NOSTRO || items[0].ProductCode == PayeeConstants.TransactionCodes.LORO)
            {
                // For NOSTRO or LORO the only filter is IsExternal == false, whatever each
                // account's classification is.
                var accounts = items.Where(c => c.IsExternal == false);
                foreach (var account in accounts)
                {
                    // ItemName and ItemShare get the same text: the product description, a space,
                    // then the masked number of the first routing detail. An account with no
                    // routing details makes First() throw.
                    SheetItems.Add(new SheetListItemObservableModel
                    {
                        Content = account,
                        ItemName = account.ProductDescription + " " + account.AccountRoutingDetails.First().AccountNumber.AccountNumberMask,
                        ItemValue = AppContext.ViewModel.GetMoneyByTypeValue(account.AvailableBalance),
                        ItemShare = account.ProductDescription + " " + account.AccountRoutingDetails.First().AccountNumber.AccountNumberMask
                    });
                }
            }

            // Every classification case keeps only internal accounts. A classification not listed
            // adds nothing.
            else switch (items[0].Classification)
            {
                // The Domestic case here has no pledge or "SAV" filter, so all three
                // classification cases produce the same rows.
                case BankAccount.AccountClassification.Domestic:
                    {
                        var accounts = items.Where(c => c.IsExternal == false);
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
                case BankAccount.AccountClassification.Foreign:
                case BankAccount.AccountClassification.Correspondent:
                    {
                        var accounts = items.Where(c => c.IsExternal == false);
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

            // Each CreateSheetOptions call replaces both commands, so they push the first account
            // of the most recent list.
            AddAccountCommand = new Command(async args =>
            { 
                await NavigationService.PushAsync(PageRouteConstants.Payees.CreateInHouse.ToLower(), navParams);
            });

            AddExternalAccountCommand = new Command(async args =>
            {
                await NavigationService.PushAsync(PageRouteConstants.Payees.CreateOutHouse.ToLower(), navParams);
            });
        }
       

        /// <summary>
        /// Fills Fee for the next GetCut call. It reads only the AccountWireFee key.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            #region Fields
            // A null query only marks the sheet as open and leaves Fee unchanged.
            if (query == null)
            {
                SheetIsOpen = true;
                return;
            }

            // When the key is missing, Fee keeps its previous value and is not reset to 0.
            if (query.TryGetValue(NavigationConstants.Parameters.AccountWireFee, out string account))
            {
                // Convert.ToDecimal parses with the current culture and throws on text that is not
                // a number, for example "abc".
                Fee = Convert.ToDecimal(account);
            }

            #endregion
        }


        #endregion
    }
}
