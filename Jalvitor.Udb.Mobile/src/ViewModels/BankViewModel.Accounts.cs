/*
 * Sorts a response's internal accounts into checking, savings and certificate lists and yields
 * them as three sections, keyed by the names the three "only" commands pass when a section is
 * opened in full. Opening an account's details sets KeepData first, and the nested helper clears
 * cached transactions by key prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The bank vertical's accounts: the deposit accounts by kind (checking, savings, certificates
    /// of deposit), the segments' filters, and an account opened on its details page.
    /// </summary>
    public sealed partial class BankViewModel : Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels.IAccountsDetailsView
    {
        ICacheContainerModel<BankAccountResponseDataModel> _bankAccounts;
        /// <summary>
        /// Internal accounts of the last model; the three lists below are filtered from it.
        /// </summary>
        readonly List<BankAccount> all_Deposits = new List<BankAccount>();
        readonly List<BankAccount> active_Checkings = new List<BankAccount>();
        readonly List<BankAccount> active_Savings = new List<BankAccount>();
        readonly List<BankAccount> active_Cds = new List<BankAccount>();

        /// <summary>
        /// The vertical's own placeholder, listed when it has no account.
        /// </summary>
        public new PlaceholderItem DefaultPlaceholderItems { get; set; }

        /// <summary>
        /// Each read builds a new Command; the key matches the first section's name.
        /// </summary>
        public ICommand OnlyCheckingsCommand => new Command(async () => await SeeAllAccountAsync(nameof(Dictionary.BankDictionary.Checking), KeepData));
        public ICommand OnlySavingsCommand => new Command(async () => await SeeAllAccountAsync(nameof(Dictionary.BankDictionary.Saving), KeepData));
        public ICommand OnlyDepositsCommand => new Command(async () => await SeeAllAccountAsync(nameof(Dictionary.BankDictionary.Deposit), KeepData));

        /// <summary>
        /// The placeholder's button: the bank's products and offers.
        /// </summary>
        public ICommand NavigateToPromoCommand => new Command(async () => await DependencyInjection.ViewModelLocator.Resolve<Utilities.Commands.IRouter>().ExecuteCommand(Utilities.Commands.RouterCommands.MenuViewModelToOffersViewModel));

        /// <summary>
        /// Opens the account's details page; the sections are kept for the return.
        /// </summary>
        public ICommand ProductDetailCommand => new Command<BankAccount>(async account =>
        {
            KeepData = true;
            // Both values go through System.Text.Json, so the details page gets JSON text for
            // each.
            await NavigationService.NavigateToAsync<BankProductDetailViewModel>(new Dictionary<string, object>
            {
                ["currentAccount"] = System.Text.Json.JsonSerializer.Serialize(account),
                ["AccountId"] = System.Text.Json.JsonSerializer.Serialize(account.ResourceId)
            });
        });

        /// <summary>
        /// The transactions the details pages cached; cleared when one hands its account back.
        /// </summary>
        TransactionsCache TransactionCache { get; } = new TransactionsCache();

        sealed class TransactionsCache
        {
            /// <summary>
            /// Removes every cache entry whose key starts with the transactions key, for all
            /// accounts at once.
            /// </summary>
            public void ClearMemory() => DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.ICacheService>().RemoveStartingWith(Core.Utilities.Constants.CacheKeys.TransactionsKey);
        }

        /// <summary>
        /// An iterator: the lists refill only when the result is enumerated, and a null model or a
        /// null Internal leaves all of them empty.
        /// </summary>
        protected override IEnumerable<KeyValuePair<string, IEnumerable<object>>> Sections(BankAccountsResponse model)
        {
            all_Deposits.Clear();
            all_Deposits.AddRange(model?.Internal ?? Enumerable.Empty<BankAccount>());
            active_Checkings.Clear();
            active_Checkings.AddRange(all_Deposits.Where(account => Is(account, "Check")));
            active_Savings.Clear();
            // A Share counts as savings whatever its product type, so a Share typed "Checking"
            // lands in both sections.
            active_Savings.AddRange(all_Deposits.Where(account => Is(account, "Sav") || account.UdbAccountType == UdbAccountType.Share));
            active_Cds.Clear();
            // Except drops savings accounts and repeats: "CD 12 Month" and "Certificate Plus"
            // match, but a Share typed "CD" stays in savings only.
            active_Cds.AddRange(all_Deposits.Where(account => Is(account, "CD") || Is(account, "Certificate")).Except(active_Savings));
            // ToList copies, so the next rebuild's Clear leaves sections already handed out
            // unchanged.
            yield return new KeyValuePair<string, IEnumerable<object>>(nameof(Dictionary.BankDictionary.Checking), active_Checkings.ToList());
            yield return new KeyValuePair<string, IEnumerable<object>>(nameof(Dictionary.BankDictionary.Saving), active_Savings.ToList());
            yield return new KeyValuePair<string, IEnumerable<object>>(nameof(Dictionary.BankDictionary.Deposit), active_Cds.ToList());

            // Case-insensitive prefix match; a null ProductType is false.
            static bool Is(BankAccount account, string kind) => account.ProductType?.StartsWith(kind, StringComparison.OrdinalIgnoreCase) == true;
        }
    }
}
