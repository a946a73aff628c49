namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>The text translator of the screens written on the transaction details' frame.</summary>
        protected static readonly TextTranslator _translateEx = new TextTranslator();

        /// <summary>The resource stores' texts come in the current culture already: a text is itself.</summary>
        protected sealed class TextTranslator
        {
            public string Traslate(string text) => text;
        }

        public static partial class Constants
        {
            /// <summary>
            /// The keys a transaction's details read the transaction under: the row a transactions list
            /// hands on (NavigationParameterKeys.SELECTED_TRANSACTION) and its account, then each other
            /// list's own key; the screens' sources numbered in the order the details test them.
            /// </summary>
            public const string SelectedTransaction = Jalvitor.Udb.Mobile.Core.Constants.NavigationParameterKeys.SELECTED_TRANSACTION;
            public const string SelectedAccount = Jalvitor.Udb.Mobile.Core.Constants.NavigationParameterKeys.SELECTED_ACCOUNT;
            public const string AccountNumberRequestKey = nameof(AccountNumberRequestKey);
            public const string AccountTypeRequestKey = nameof(AccountTypeRequestKey);
            public const string TransactionsFromMP = nameof(TransactionsFromMP);
            public const string selectedTransactionFromStatement = nameof(selectedTransactionFromStatement);
            public const string TransactionFromActivity = nameof(TransactionFromActivity);
            public const string selectedMPTransaction = nameof(selectedMPTransaction);
            public const string selectedInvestTransaction = nameof(selectedInvestTransaction);
            public const string selectedTransaction = nameof(selectedTransaction);
            public const string selectedDashboardTransaction = nameof(selectedDashboardTransaction);
            public const string selectedMessageCenterTransaction = nameof(selectedMessageCenterTransaction);

            public const int TransactionFromStatement = 1;
            public const int TransactionFromActivityId = 2;
            public const int SelectedMPTransactionId = 3;
            public const int SelectedInvestTransactionId = 4;
            public const int SelectedTransactionId = 5;
            public const int SelectedDashboardTransactionId = 6;
            public const int SelectedMessageCenterTransactionId = 7;
            public const int NoTransactionsFound = 8;
        }
    }
}
