/*
 * Shows a sheet of external borrow account options. When a checked option is tapped, it loads
 * borrow accounts for the matching aggregates and saves them locally. Initialize builds the rows
 * and InitializeCommands wires the tap to OnCellTapped. The caller must set AggregatedAccounts and
 * CTATextModel before a tap. OnCellTapped filters the aggregates by the checked option's flags,
 * requests accounts for each one in turn, stores the resulting list in local storage, and then
 * runs the CTA deep link if there is one.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    public sealed class ExternalBorrowAccountsSheetViewModel : BaseSheetViewModel
    {
        /// <summary>
        /// Both services are resolved from the app container when the sheet is constructed, not
        /// passed in by the caller.
        /// </summary>
        private readonly ICommandManager _commandManager = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ICommandManager>();
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageKeyHandler>();
        private readonly IIconHelper _iconHelper;

        /// <summary>
        /// The caller supplies this collection and OnCellTapped filters it, so it has to be
        /// assigned before a tap or the LINQ Where call throws on null.
        /// </summary>
        private ObservableCollection<AccountAggregation> _aggregatedAccounts;
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems;
        /// <summary>
        /// Only written through CTATextModel. OnCellTapped reads its DeepLink without a null check,
        /// so it must be set before a tap that gets that far.
        /// </summary>
        private CTAItemModel _ctaTextModel;

        private ICommand _cellTappedCommand;


        public CTAItemModel CTATextModel
        {
            set => _ctaTextModel = value;
        }
        /// <summary>
        /// Plain assignment with no change notification, so replacing the collection does not
        /// refresh bindings.
        /// </summary>
        public ObservableCollection<AccountAggregation> AggregatedAccounts
        {
            get => _aggregatedAccounts;
            set => _aggregatedAccounts = value;
        }
        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }
        public ICommand CellTappedCommand
        {
            get => _cellTappedCommand;
            set => SetProperty(ref _cellTappedCommand, value);
        }

        /// <summary>
        /// Builds four rows: a title row, two option rows whose content models are flagged
        /// IsConfiguration (the first also sets IsCorporateVisible), and a subtitle row with a
        /// description. Only the two option rows carry a ParentModel, so only they can satisfy the
        /// lookup in OnCellTapped.
        /// </summary>
        public sealed override void Initialize()
        {
            base.Initialize();

            SheetItems = new ObservableRangeCollection<SheetListItemObservableModel>
            {
                new SheetListItemObservableModel
                {
                    ListTitle = _cultureHandler.FindResourceKey("ExternalAccountSelectionTitle")
                },
                new SheetListItemObservableModel
                {
                    ParentModel = new ExternalBorrowAccountCellContentModel
                    {
                        IsCorporateVisible = true,
                        IsConfiguration = true
                    }
                },
                new SheetListItemObservableModel
                {
                    ParentModel = new ExternalBorrowAccountCellContentModel
                    {
                        IsConfiguration = true
                    }
                },
                new SheetListItemObservableModel
                {
                    ListTitle = _cultureHandler.FindResourceKey("ExternalAccountsSelectionSubTitle"),
                    ListSubtitle = _cultureHandler.FindResourceKey("ExternalAccountsSeletionDescription")
                }
            };
        }
        public sealed override void InitializeCommands()
        {
            // The tapped row passed in is ignored; OnCellTapped finds the choice by reading
            // IsChecked across all rows instead.
            CellTappedCommand = new XCommand<SheetListItemObservableModel>(_ => OnCellTapped());
        }

        private async void OnCellTapped()
        {
            // Takes the first checked row. If none is checked, or the checked row has no
            // ExternalBorrowAccountCellContentModel, the cast yields null and the tap does
            // nothing.
            var content = _sheetItems.FirstOrDefault(x => x.IsChecked)?.ParentModel as ExternalBorrowAccountCellContentModel;

            if (content == null)
                return;

            // Each account type only matches when its option is chosen.
            var aggregates = _aggregatedAccounts.Where(x =>
                (content.IsAll && x.EarnBasedAccountType == EarnBasedAccountType.AllExternal ||
                    (content.IsBusiness && (x.AccountType == EarnBasedAccountType.BusinessExternal ||
                    x.EarnBasedAccountType == EarnBasedAccountType.BusinessExternal)) ||
                    (content.IsConsumers && (x.AccountType == EarnBasedAccountType.ConsumerExternal ||
                    x.EarnBasedAccountType == EarnBasedAccountType.ConsumerExternal)))).ToList();

            // Collects every matched aggregate in filter order; this list is what gets saved after
            // all requests finish.
            var temp = new List<AccountAggregation>();

            foreach (var e in aggregates)
            {
                temp.Add(e);
                // Makes sure a list exists before the AddRange below. Accounts already present are
                // kept and fetched ones are appended.
                e.Accounts ??= new List<SelfDirectedTradingAccount>();
                // Points Aggregates at the aggregate itself, so the inner loop below appends the
                // fetched accounts to e's own Accounts.
                e.Aggregates = new List<AccountAggregation> { e };

                var request = new BorrowAggregateRequest
                {
                    AccountNumber = e.CemAccountId,
                };

                request.OwnerProfileIds.Add(e.OwnerProfileId);

                // Requests run one after another, each awaited. With ConfigureAwait(false), the
                // rest of the method, including storage and the deep link, may continue off the UI
                // thread.
                var borrowResponse = await _borrowActions.GetAccountsAsync(request).ConfigureAwait(false);

                // On failure nothing is added, but the aggregate stays in temp and is still saved
                // with whatever Accounts it already had.
                if (borrowResponse.IsSuccessful)
                {
                    // The fetched accounts go into each child aggregate; e is its own only child.
                    foreach (var el in e.Aggregates)
                    {
                        // Flattens AggregatedAccounts from every item in the response into one
                        // sequence and maps each entry to an external account. IsClosed is true
                        // only when AccountStatus equals Closed. For example, a response with two
                        // items holding 3 and 2 accounts adds 5 accounts to e.
                        el.Accounts.AddRange(borrowResponse.Data.SelectMany(x => x.AggregatedAccounts).ToList().Select(acc => new SelfDirectedTradingAccount
                        {
                            AccountName = acc.CifName,
                            AccountNumber = acc.AccountNumber,
                            DisplayName = acc.CifName,
                            IsExternal = true,
                            IsClosed = acc.AccountStatus.Equals(ExternalAccountStatusType.Closed)
                        }));
                    }
                }
            }

            // This runs after every request has finished, so each stored aggregate ends up listing
            // only itself as its child, keeping the accounts filled in above.
            foreach (var e in temp)
            {
                e.Aggregates = new List<AccountAggregation> { e };
            }

            // Saves the whole list, including aggregates whose request failed, under the
            // AggregatedAccounts storage key.
            _localStorageKeyHandler.SetKeyValue(temp, LocalStorageKeyConstants.AggregatedAccounts);

            // The deep link runs only after storage and is skipped when DeepLink is null or empty.
            if (!string.IsNullOrEmpty(_ctaTextModel.DeepLink))
            {
                await _commandManager.RunCommand(_ctaTextModel.DeepLink).ConfigureAwait(false);
            }
        }
    }
}
