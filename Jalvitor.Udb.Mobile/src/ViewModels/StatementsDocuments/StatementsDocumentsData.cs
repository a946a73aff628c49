using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    /// <summary>
    /// What the statements filter screens share: the statements list's filters (its accounts and
    /// document types, StatementsDocumentsViewModel.Filters), the periods the date-range row counts
    /// and the sort chosen.
    /// </summary>
    public sealed class StatementsDocumentsData
    {
        public static StatementsDocumentsData Instance { get; } = new StatementsDocumentsData();

        private static StatementsDocumentsFilterDataModel Filters => StatementsDocumentsViewModel.Filters ??= new StatementsDocumentsFilterDataModel();

        public List<StatementsDocumentsAccountsModel> AccountList
        {
            get => Filters.FilterAccounts ??= new List<StatementsDocumentsAccountsModel>();
            set => Filters.FilterAccounts = value;
        }

        public List<StatementsDocumentTypeModel> DocumentTypeList => Filters.FilterType ??= new List<StatementsDocumentTypeModel>();

        public List<StatementsDocumentsFilterPeriodModel> TimePeriodList { get; } = new List<StatementsDocumentsFilterPeriodModel>();

        public DateTime SelectedTimePeriodFrom { get; set; }

        public DateTime SelectedTimePeriodTo { get; set; }

        public StatementsDocumentsSortingDirection SortSelected
        {
            get => StatementsDocumentsViewModel.SortingDirection;
            set => StatementsDocumentsViewModel.SortingDirection = value;
        }
    }

    /// <summary>
    /// An account's details as the statements accounts filter loads them: the account and its
    /// transactions (the transactions handler's call for the account).
    /// </summary>
    public static class OlbStatementsDocumentsData
    {
        public static async Task<StatementsDocumentsAccountsModel> GetAccountDetailsData(string accountId)
        {
            var response = await ViewModelLocator.Resolve<ITransactionsApiHandler>().GetTransactions(new BankAccount { Id = int.Parse(accountId) }, false);
            return response?.Internal == null ? null : new StatementsDocumentsAccountsModel { AccountId = int.Parse(accountId), AccountTransactions = response.Internal.ToList() };
        }
    }
}
