using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Sealed list entry that adds the row position and icon flags on top of TransactionDetailItem,
    /// plus read-only formatted strings for the view.
    /// </summary>
    public sealed class TransactionWrapper : TransactionDetailItem
    {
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
	}
}
