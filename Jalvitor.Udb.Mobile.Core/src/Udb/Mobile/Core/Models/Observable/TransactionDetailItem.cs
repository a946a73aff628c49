/*
 * Holds the data for one transaction row in the account-activity views. It covers the id, date,
 * name, category number and name, amount, an options list, an attached scheduled transfer, account
 * code, alert flag and memo. It derives from ObservableObject and is not sealed.
 * TransactionWrapper extends it and fills these properties from a UdbInternalTransaction in its
 * constructor. The working setters only store values; they raise no PropertyChanged, so a bound
 * row shows the values it had when binding happened.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Models.Transfers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
	public class TransactionDetailItem : ObservableObject
	{
		#region Fields

		/// <summary>
		/// A long, matching the 64-bit id that TransactionWrapper copies from the transaction.
		/// </summary>
		private long _transactionId;
		/// <summary>
		/// Stays default(DateTime) until assigned.
		/// </summary>
		private System.DateTime _transactionDate;
		private string _transactionName;
		/// <summary>
		/// A numeric category kept apart from CategoryName. Nothing here maps one to the other, so
		/// the two can disagree.
		/// </summary>
		private int _transactionCategory;
		private double _transactionTotalBalance;
		/// <summary>
		/// A double. TransactionWrapper fills it by casting the transaction's decimal Amount, so a
		/// value such as 19.99m becomes the nearest double rather than the exact amount.
		/// </summary>
		private double _transactionAmount;
		private bool _isPending;
		private string _pendingStatus;
		private bool _showTransactionTotalBalance;
		/// <summary>
		/// Null until assigned. The getter hands out this same list, so a caller that adds to it
		/// changes this item's options.
		/// </summary>
		private List<string> _options;
		/// <summary>
		/// Null until assigned. The row also works without an attached scheduled transfer.
		/// </summary>
		private ScheduledTransfer _scheduledTransfer;
		private ICommand _showOptionsCommand;
		private object _referenceObject;
		private string _categoryName;
		private string _accountCode;

		private bool _forceClick;
		private string _transactionOrigin;
		private bool _isAlert;
		private string _memo;
		private KeyValuePair<string, string> _dispute;
		#endregion

		#region Properties

		/// <summary>
		/// TransactionWrapper copies this straight from the transaction's TransactionId.
		/// </summary>
		public long TransactionId
        { get => _transactionId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _transactionId = value; } }

		/// <summary>
		/// Stored as given. TransactionWrapper keeps a separate PostedDate for ordering.
		/// </summary>
		public System.DateTime TransactionDate
		{ get => _transactionDate; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _transactionDate = value; } }

		/// <summary>
		/// TransactionWrapper fills this from the transaction's TransactionDescription.
		/// </summary>
		public string TransactionName
		{ get => _transactionName; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _transactionName = value; } }

		public int TransactionCategory
		{ get => _transactionCategory; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _transactionCategory = value; } }

		public double TransactionTotalBalance
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Positive and negative amounts are stored as given. Nothing here checks or normalises the
		/// sign.
		/// </summary>
		public double TransactionAmount
        { get => _transactionAmount; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _transactionAmount = value; } }

		public bool IsPending
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public string PendingStatus
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public bool ShowTransactionTotalBalance
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }


        /// <summary>
        /// Stores the list reference without copying it.
        /// </summary>
        public List<string> Options
		{ get => _options; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _options = value; } }

		/// <summary>
		/// Holds the reference without copying it, so changes to that transfer object show through
		/// this row.
		/// </summary>
		public ScheduledTransfer ScheduledTransfer
        { get => _scheduledTransfer; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _scheduledTransfer = value; } }

		public ICommand ShowOptionsCommand
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public object ReferenceObject
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// TransactionWrapper uses CategoryToDisplay and falls back to Category only when it is
		/// null. An empty CategoryToDisplay is kept, not replaced.
		/// </summary>
		public string CategoryName
		{ get => _categoryName; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _categoryName = value; } }

		/// <summary>
		/// Stored as given, with no format check.
		/// </summary>
		public string AccountCode
		{ get => _accountCode; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _accountCode = value; } }

		public bool ForceClick
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string TransactionOrigin
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string HeightRequest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Plain flag, false until set.
        /// </summary>
        public bool IsAlert
        { get => _isAlert; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _isAlert = value; } }

        /// <summary>
        /// May stay null. Nothing replaces a missing memo with an empty string.
        /// </summary>
        public string Memo
		{ get => _memo; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _memo = value; } }

        public Color BackgroundColorIcon
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }        

        public KeyValuePair<string, string> Dispute
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		#endregion
	}
}
