using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Transactions;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A month's row of an aggregated (or certificate of deposit) account's transactions: the month's
    /// transactions, their total and the month as its title and date.
    /// </summary>
    public sealed class SummaryTransactionWrapper : TransactionWrapper
    {
        public SummaryTransactionWrapper(List<UdbAggregatedTransaction> transactions, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManagerDetails layoutManagerDetails,
            Action<TransactionWrapper> onSelected, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.ITransferApiHandler transferApiHandler)
        {
            AggregatedTransactions = transactions;
            var month = transactions.First().TransactionGroupDate;
            PostedDate = new DateTime(month.Year, month.Month, 1);
            TransactionDate = PostedDate;
            Title = PostedDate.ToString("MMMM yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TransactionName = Title;
            TransactionAmount = (double)transactions.Sum(t => t.SignedAmount);
            SelectedCommand = new Xamarin.Forms.Command(() => onSelected?.Invoke(this));
        }

        public List<UdbAggregatedTransaction> AggregatedTransactions { get; }
    }

    /// <summary>
    /// A posted transaction's row, which shows where a dispute opened on it stands.
    /// </summary>
    public sealed class NonPendingTransactionWrapper : TransactionWrapper
    {
        public NonPendingTransactionWrapper(UdbInternalTransaction transaction, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager resourceManager,
            Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManagerDetails layoutManagerDetails, Action<TransactionWrapper> onSelected)
            : base(transaction, resourceManager, layoutManagerDetails, onSelected)
        {
        }

        private TransactionNoticeState _noticeState;

        public TransactionNoticeState NoticeState
        {
            get => _noticeState;
            set => SetProperty(ref _noticeState, value);
        }
    }

    /// <summary>
    /// Where a dispute of a transaction stands, as its row shows it.
    /// </summary>
    public enum TransactionNoticeState
    {
        None,
        Requested,
        InProgress
    }
}
