using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Models.Transfers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
	/// <summary>
	/// Row model for one transaction in a list. It is not sealed: TransactionWrapper extends it
	/// with display-only values.
	/// </summary>
	public class TransactionDetailItem : ObservableObject
	{
		#region Fields

		/// <summary>
		/// The id is a long, so ids above the int range fit.
		/// </summary>
		private long _transactionId;
		private System.DateTime _transactionDate;
		private string _transactionName;
		private int _transactionCategory;
		/// <summary>
		/// Balance and amount are double, not decimal, so they can pick up binary rounding error.
		/// Format them before showing them rather than comparing them for exact equality.
		/// </summary>
		private double _transactionTotalBalance;
		private double _transactionAmount;
		private bool _isPending;
		private string _pendingStatus;
		private bool _showTransactionTotalBalance;
		/// <summary>
		/// Choices offered by ShowOptionsCommand for this row.
		/// </summary>
		private List<string> _options;
		/// <summary>
		/// Set when the row stands for a scheduled transfer rather than a posted transaction.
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
		/// <summary>
		/// Dispute detail as one key/value pair. A default KeyValuePair has a null key and a null
		/// value.
		/// </summary>
		private KeyValuePair<string, string> _dispute;
		#endregion

		#region Properties

		public long TransactionId
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public System.DateTime TransactionDate
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string TransactionName
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public int TransactionCategory
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public double TransactionTotalBalance
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public double TransactionAmount
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public bool IsPending
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public string PendingStatus
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public bool ShowTransactionTotalBalance
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }


        public List<string> Options
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public ScheduledTransfer ScheduledTransfer
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public ICommand ShowOptionsCommand
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public object ReferenceObject
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string CategoryName
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string AccountCode
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public bool ForceClick
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string TransactionOrigin
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Read-only height for the row, given as a string for the view.
		/// </summary>
		public string HeightRequest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        public bool IsAlert
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public string Memo
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Icon background colour, exposed for binding.
        /// </summary>
        public Color BackgroundColorIcon
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }        

        public KeyValuePair<string, string> Dispute
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		#endregion
	}
}
