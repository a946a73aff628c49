using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Sealed list entry that adds the row position and icon flags on top of TransactionDetailItem,
    /// plus read-only formatted strings for the view.
    /// </summary>
    public class TransactionWrapper : TransactionDetailItem
    {
        public TransactionWrapper()
        {
        }

        /// <summary>
        /// A row of an account's transactions list: the transaction's id, date, description and amount;
        /// its tap (SelectedCommand) hands the row to the list's callback.
        /// </summary>
        public TransactionWrapper(Jalvitor.Udb.Models.Transactions.UdbInternalTransaction transaction, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager resourceManager,
            Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManagerDetails layoutManagerDetails, Action<TransactionWrapper> onSelected)
        {
            Transaction = transaction;
            TransactionId = transaction.TransactionId;
            TransactionDate = transaction.TransactionDate;
            PostedDate = transaction.PostDate == default ? transaction.Date : transaction.PostDate;
            TransactionName = transaction.TransactionDescription;
            TransactionAmount = (double)transaction.Amount;
            CategoryName = transaction.CategoryToDisplay ?? transaction.Category;
            SelectedCommand = new Xamarin.Forms.Command(() => onSelected?.Invoke(this));
        }

        /// <summary>The transaction the row shows (null for a summary row).</summary>
        public Jalvitor.Udb.Models.Transactions.UdbInternalTransaction Transaction { get; set; }

        /// <summary>The date the row is ordered by.</summary>
        public DateTime PostedDate { get; protected set; }

        public System.Windows.Input.ICommand SelectedCommand { get; protected set; }

        #region Fields

        private int _index;
		private bool _hasActionIcon;
		private bool _hasIcon;
        #endregion

        #region Properties

        /// <summary>
        /// Position of the row in its list.
        /// </summary>
        public int Index
        { get => _index; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _index = value; } }


        public bool HasActionIcon
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public bool HasIcon
		{ get => _hasIcon; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _hasIcon = value; } }

        /// <summary>
        /// The read-only properties below are for display only; set the base values to change what
        /// they show.
        /// </summary>
        public string TransactionCategoryIcon
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

		public string TransactionDateFormatted
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

		public string TransactionTotalBalanceFormatted
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

		public string TransactionActionIcon
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }
		#endregion

		/// <summary>
		/// The title of a section of grouped payments (the payment history's month).
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// The payments of the section.
		/// </summary>
		public IEnumerable<Jalvitor.Udb.Models.Payees.PaymentHistory> Transactions { get; set; }

		/// <summary>A scheduled transfer's row: its height, kind, card colour and the transfer's id.</summary>
		public int RowHeight { get; set; }
		public string TransactionType { get; set; }
		public Xamarin.Forms.Color CardBackgroundColor { get; set; }
		public long ScheduledTransferId { get; set; }
	}
}
