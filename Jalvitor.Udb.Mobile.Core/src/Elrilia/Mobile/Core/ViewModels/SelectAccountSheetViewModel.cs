/*
 * Presents the accounts in _preferencesService.MoveMoneyAccounts as selectable sheet rows and
 * forwards a choice to a caller-supplied primary CTA command before closing the sheet.
 * Configuration arrives by two routes: ApplyQueryAttributes sets ListShowing from a numeric
 * ScreenType value, and Initialize(List<object>) takes the button layout, brand text and CTA
 * models by runtime type. CreateSheetOptions builds the rows when Initialize receives a ScreenType
 * item and again in OnNavigating. Its filtering depends on Type, ListShowing, the static
 * FromMoveMoneyFlow flag and the top page's FlowAction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Resources;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    public sealed partial class SelectAccountSheetViewModel : BaseSheetViewModel, IQueryAttributable, IViewModelExtended<List<object>>
    {
        #region Public Members

        /// <summary>
        /// Static, so it is shared by every instance and keeps its value until code sets it again.
        /// CreateSheetOptions reads it to choose the move-money branch.
        /// </summary>
        public static bool FromMoveMoneyFlow;
        #endregion

        #region Private Members

        private string _brand;

        private string _title;

        private bool _isFooterVisible;

        private ObservableCollection<SheetListItemObservableModel> _sheetItems;

        private CTAItemModel _cTATextItemModel;

        private ButtonStackViewType _type;

        /// <summary>
        /// Holds the first row's account after a build that uses neither the CTAPrimary layout nor
        /// the move-money branch.
        /// </summary>
        private BankAccountExtended bankAccountSelected;

        private IIconHelper _iconHelper = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IIconHelper>();

        private bool _hideFooter;

        private ObservableRangeCollection<SheetListItemObservableModel> _selectedItems;

        private CTAItemModel _cTAPrimaryItemModel;
        #endregion

        #region Public Commands

        private ICommand _addAccountCommand;

        private ICommand _addExternalAccountCommand;

        private Command accountSelection;

        #endregion

        #region Private Properties

        /// <summary>
        /// Defaults to SelectAccountSheetScreen; both filtered branches of CreateSheetOptions
        /// require this value.
        /// </summary>
        public string ListShowing { get; private set; } = ScreensNames.SelectAccountSheetScreen;
        #endregion

        #region Public Properties

        public ButtonStackViewType Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }

        public CTAItemModel CTATextModel
        {
            set => SetProperty(ref _cTATextItemModel, value);
        }

        public CTAItemModel CTAPrimaryModel
        {
            get => _cTAPrimaryItemModel;
            set => SetProperty(ref _cTAPrimaryItemModel, value);
        }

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

        /// <summary>
        /// Write-only; only the move-money branch of CreateSheetOptions sets it, and only to true.
        /// </summary>
        public bool HideFooter
        {
            set => SetProperty(ref _hideFooter, value);
        }

        public string Brand
        {
            get => _brand;
            set => SetProperty(ref _brand, value);
        }
        public ObservableRangeCollection<SheetListItemObservableModel> SelectedItems
        {
            get => _selectedItems;
            // Assigning a new collection runs SelectedItemsChanged after the field is stored;
            // adding to the current collection does not.
            set => SetProperty(ref _selectedItems, value, propertyChanged: SelectedItemsChanged);
        }
        public bool IsFooterVisible
        {
            get => _isFooterVisible;
            set => SetProperty(ref _isFooterVisible, value);
        }
        #endregion

        #region Constructors
        #endregion

        #region Public Methods

        /// <summary>
        /// Readable only inside the class; InitializeCommands assigns it.
        /// </summary>
        public ICommand AddAccountCommand
        {
            private get => _addAccountCommand;
            set => SetProperty(ref _addAccountCommand, value);
        }

        public ICommand AddExternalAccountCommand
        {
            private get => _addExternalAccountCommand;
            set => SetProperty(ref _addExternalAccountCommand, value);
        }

        /// <summary>
        /// The private setter lets only InitializeCommands replace the command.
        /// </summary>
        public Command AccountSelection
        {
            get => accountSelection;
            private set => accountSelection = value;
        }

        /// <summary>
        /// A null list is ignored. Items are handled in list order, and a ScreenType entry builds
        /// rows at once, so only Type and Brand values appearing earlier in the list affect that
        /// build. For example, with [CTAPrimary, ScreenType, "brand"], the rows use the CTAPrimary
        /// layout but GroupSelected still holds the previous Brand.
        /// </summary>
        public void Initialize(List<object> items)
        {
            if (items is null)
                return;

            foreach (var item in items)
            {
                if (item is ButtonStackViewType buttonType)
                {
                    Type = buttonType;
                }

                if (item is ScreenType screenType)
                {
                    // The ScreenType value itself is not used; its presence triggers a build from
                    // the stored move-money accounts.
                    CreateSheetOptions(_preferencesService.MoveMoneyAccounts);
                }

                if (item is string s)
                {
                    Brand = s;
                }

                if (item is CTAItemModel cTAItemModel)
                {
                    CTATextModel = cTAItemModel;
                }

                // Any CTAItemModel also matches this second test, so one model becomes both the
                // text and the primary CTA model.
                if (item is CTAItemModel cTAItemModel1)
                {
                    CTAPrimaryModel = cTAItemModel1;
                }
            }
        }
        #endregion

        #region ViewActions
        public sealed override void Initialize()
        {

        }
        public sealed override void InitializeCommands()
        {
            AddAccountCommand = CommandFactory.Create(AddAccount);

            AddExternalAccountCommand = CommandFactory.Create(AddExternalAccount);

            // A non-null argument is acted on only while the top page is a SelectAccountSheet or
            // ActionSheet; otherwise it returns without executing or popping. A null argument
            // skips that page check.
            AccountSelection = new Command(async (val) =>
            {
                if (val != null)
                {
                    var currentPage = Navigation.NavigationStack[Navigation.NavigationStack.Count - 1];
                    if (currentPage is not Pages.SelectAccountSheet &&
                        currentPage is not Pages.ActionSheet)
                    {
                        return;
                    }
                }

                // CTATextAndPrimary checks CanExecute before executing, while CTAPrimary executes
                // directly. Any other layout executes nothing but still closes the sheet.
                if (Type == ButtonStackViewType.CTATextAndPrimary)
                {
                    if (CTAPrimaryModel != null && CTAPrimaryModel.CTACommand != null)
                    {
                        if (CTAPrimaryModel.CTACommand.CanExecute(val))
                        {
                            CTAPrimaryModel.CTACommand?.Execute(val);
                        }
                    }
                }
                else if (Type == ButtonStackViewType.CTAPrimary)
                {
                    CTAPrimaryModel?.CTACommand?.Execute(val);
                }

                // The modal closes after the CTA command is invoked, so the command runs while the
                // sheet is still on the stack.
                await Navigation.PopModalAsync();
            });
        }
        #endregion

        #region OnNavigating

        [Xamarin.Forms.Internals.Preserve]
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            // Waits 10 ms before rebuilding from the current MoveMoneyAccounts. Being async void,
            // callers do not wait for the rows.
            await Task.Delay(10);
            CreateSheetOptions(_preferencesService.MoveMoneyAccounts);
        }

        #endregion

        #region Commands

        /// <summary>
        /// There are three paths. The move-money path returns early with its own rows. The
        /// CTAPrimary layout builds descriptive account rows and decides footer visibility. Every
        /// other layout builds plain product-name rows and remembers the first account.
        /// </summary>
        private void CreateSheetOptions(List<BankAccountExtended> items)
        {
            var sortedItems = items;
            if (_type == ButtonStackViewType.CTAPrimary && ListShowing == ScreensNames.SelectAccountSheetScreen && FromMoveMoneyFlow)
            {
                HideFooter = true;
                var currentPage = Navigation.NavigationStack[Navigation.NavigationStack.Count - 1];
                // The property pattern matches only a PageExtended whose FlowAction is
                // MakeTransfer or LinkPayCenter; any other page uses the external-transfer filter
                // instead.
                if (currentPage as PageExtended is { FlowAction: ActionFlow.MakeTransfer or ActionFlow.LinkPayCenter })
                {
                    // Each filter here falls back to the unfiltered list when nothing qualifies.
                    // For example, of three accounts none can pay a person, so all three stay.
                    var paypersonAccounts = sortedItems.Where(x => x.Account.CanPayPerson && x.Account.SupportsExternalTransfer).ToList();
                    if (paypersonAccounts is not null && paypersonAccounts.Count != 0)
                    {
                        sortedItems = paypersonAccounts;
                    }
                }
                else
                {
                    var transferFromAccounts = sortedItems.Where(x => x.Account.SupportsExternalTransfer).ToList();
                    if (transferFromAccounts is not null && transferFromAccounts.Count != 0)
                    {
                        sortedItems = transferFromAccounts;
                    }
                }

                // Order and TabIndex share a zero-based index; RightText uses the lower-cased
                // available label followed by the formatted book balance.
                var index = 0;
                var list = new List<SheetListItemObservableModel>();
                foreach (var account in sortedItems)
                {

                    list.Add(
                        new SheetListItemObservableModel()
                        {
                            ElementType = ItemSheetType.FromMovementSheet,
                            Order = index,
                            Icon = ImageIconsConstants.ic_arrow_right,
                            Type = SheetListItemType.AccountType,
                            Text = account.BankAccount.Product.Name,
                            RightText = string.Format("{0} {1}", ScreenContent.Strings.Common_Available.ToLower(), HelperControls.ConvertToMoney(account.BankAccount.BookBalance)),
                            AccountNumber = account.BankAccount.Product.AccountNumber,
                            TabIndex = index,
                            Tag = account
                        }
                        );

                    index++;
                }

                // This branch returns before the footer logic, so IsFooterVisible keeps its
                // previous value.
                SheetItems = new ObservableCollection<SheetListItemObservableModel>(list);
                return;
            }


            if (_type == ButtonStackViewType.CTAPrimary && ListShowing == ScreensNames.SelectAccountSheetScreen)
            {
                // Keeps only fully disclosed accounts unless none are, in which case the full list
                // stays.
                var transferToAccounts = sortedItems.Where(x => x.Account.FullyDisclosed).ToList();
                if (transferToAccounts is not null && transferToAccounts.Count != 0)
                {
                    sortedItems = transferToAccounts;
                }
                // Rows are still built from sortedItems; this non-frozen, non-closed subset is
                // used only for the footer test below. For example, two disclosed accounts that
                // are both frozen give two rows and a visible footer.
                items = sortedItems.Where(x => !x.Account.IsFrozen && !x.Account.IsClosed).ToList();
            }

            var data = new ObservableCollection<SheetListItemObservableModel>();
            var index1 = 0;
            // CTAPrimary also lands here when ListShowing is a different screen; then items is the
            // unfiltered input and the footer shows only for an empty input list.
            if (Type == ButtonStackViewType.CTAPrimary)
            {
                foreach (var account in sortedItems)
                {
                    data.Add(new SheetListItemObservableModel()
                    {
                        ElementType = ItemSheetType.ToMovementSheet,
                        Icon = _iconHelper.GetIconForBankAccount(account.BankAccount),
                        Type = SheetListItemType.AccountType,
                        Text = _iconHelper.GetAccountTypeAccountDescription(account.BankAccount),
                        IsSelected = false,
                        Tag = account,
                        GroupSelected = Brand,
                        RightText = string.Format("{0} {1}.", ScreenContent.Strings.Common_Available, HelperControls.ConvertToMoney(account.BankAccount.BookBalance)),
                        IsVisible = false,
                        CenterText = Jalvitor.Elrilia.Mobile.Core.Utilities.Extensions.UISpecificationsExtension.FlexDirection(account.BankAccount.Product.Name, CTAPrimaryModel?.BankAccount?.Product?.Name, account.BankAccount.Product.AccountNumber),
                        LeftText = account.BankAccount.Product.AccountNumber,
                        AccountName = account.BankAccount.Product.Name,
                        TabIndex = index1++,
                        ViewType = ElementViewType.TransferToIcon
                    });
                }

                SheetItems = new ObservableCollection<SheetListItemObservableModel>(data);
                IsFooterVisible = items.Count == 0;
                return;
            }

            data = new ObservableCollection<SheetListItemObservableModel>();
            foreach (var account in sortedItems)
            {
                data.Add(new SheetListItemObservableModel()
                {
                    ElementType = ItemSheetType.ToMovementSheet,
                    Icon = _iconHelper.GetIconForBankAccount(account.BankAccount),
                    Type = SheetListItemType.AccountType,
                    Text = account.BankAccount.Product.Name,
                    IsSelected = false,
                    Tag = account,
                    GroupSelected = Brand,
                    IsVisible = false,
                    AccountNumber = account.BankAccount.Product.AccountNumber,
                    AccountName = account.BankAccount.Product.Name,
                    RightText = string.Format("{0} {1}.", ScreenContent.Strings.Common_Available, HelperControls.ConvertToMoney(account.BankAccount.BookBalance)),
                    TabIndex = index1++,
                });
            }

            // For other layouts, the first row's account becomes bankAccountSelected and the
            // footer is hidden; an empty list shows the footer instead.
            SheetItems = new ObservableCollection<SheetListItemObservableModel>(data);
            if (data.Count > 0)
            {
                bankAccountSelected = data[0].Tag as BankAccountExtended;
                IsFooterVisible = false;
                return;
            }

            IsFooterVisible = true;
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            foreach (var key in query?.Keys)
            {
                if (key == ValuesName.ScreenType)
                {
                    // Non-numeric values leave ListShowing unchanged. A numeric value outside the
                    // two mapped screen types sets ScreensNames.Null, which turns off both
                    // filtered branches of CreateSheetOptions.
                    if (int.TryParse(query[key], out var type))
                    {
                        ListShowing = ((ScreenType)type) switch
                        {
                            ScreenType.SelectAccountSheet => ScreensNames.SelectAccountSheetScreen,
                            ScreenType.PaymentTransferSheet => ScreensNames.PaymentTransferDestinationSheetScreen,
                            _ => ScreensNames.Null,
                        };
                    }
                }
            }
        }

        #endregion
    }
}
