/*
 * Carries one transfer between two bank accounts through the move-money flow. It holds the amount
 * as entered text, the source and target accounts, the frequency, the date and an optional number
 * of transfers. It also holds display strings for withholdings, dividend choice and pay date. The
 * working properties are plain field-backed accessors with no validation, so the calling code owns
 * parsing the amount and checking the accounts. The model keeps no cross-field rules: changing one
 * property never adjusts another.
 */
using System;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.MoveMoney
{
    public sealed class InvestTransferModel
    {
        /// <summary>
        /// The withholdings, dividend choice and pay date the review shows (empty: none).
        /// </summary>
        public string FederalWithholding { get; set; } = string.Empty;
        /// <summary>
        /// Like the other display strings, it starts as string.Empty, so a reader sees null only if
        /// a caller assigns null.
        /// </summary>
        public string StateWithholding { get; set; } = string.Empty;
        public string DividendPayType { get; set; } = string.Empty;
        public string PayDate { get; set; } = string.Empty;

        #region Fields

        /// <summary>
        /// The amount stays as text. Nothing here checks that it parses, so "12.50", "12,50" and
        /// "abc" are all stored the same way, and code doing arithmetic must convert it itself.
        /// </summary>
        private string _amount;
        /// <summary>
        /// These fields use the fully qualified name of the same BankAccount type that the
        /// properties use through the using directive.
        /// </summary>
        private Jalvitor.Udb.Models.Accounts.BankAccount _fromAccount;
		private Jalvitor.Udb.Models.Accounts.BankAccount _toAccount;
		/// <summary>
		/// Holds the enum's zero value until Frequency is assigned.
		/// </summary>
		private TransferFrequencyType _frequency;
		/// <summary>
		/// Stays default(DateTime), which is DateTime.MinValue, when no date is assigned.
		/// </summary>
		private System.DateTime _date;
		/// <summary>
		/// Nullable, so "no count given" (null) stays distinct from an explicit count of 0.
		/// </summary>
		private int? _numOfTrans;
        private string _transferFromNickName;
        private string _transferToNickName;
		private int _federalTaxesPercent;
		private int _stateTaxesPercent;
		private decimal _stateTaxesAmount;
		private decimal _federalTaxesAmount;
		private bool _isWithFederalTaxes;
		private bool _isWithStateTaxes;
		private decimal _netTransfer;
		private bool _isSTDTransfer;
        private Guid _fromMilestoneId;
        private Guid _toMilestoneId;

		private bool _isFunding;
		#endregion

		#region Properties

		/// <summary>
		/// Stores the text exactly as given, with no trimming or format check.
		/// </summary>
		public string Amount
		{ get => _amount; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _amount = value; } }

		/// <summary>
		/// Stores the reference as is. Nothing here checks that the From and To accounts differ or
		/// that they are non-null.
		/// </summary>
		public BankAccount FromAccount
		{ get => _fromAccount; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _fromAccount = value; } }

		public BankAccount ToAccount
		{ get => _toAccount; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _toAccount = value; } }

		public TransferFrequencyType Frequency
        { get => _frequency; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _frequency = value; } }

		public DateTime Date
		{ get => _date; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _date = value; } }

		/// <summary>
		/// Returns null when no count was set.
		/// </summary>
		public int? NumOfTrans
		{ get => _numOfTrans; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _numOfTrans = value; } }

		public string TransferFromNickName
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string TransferToNickName
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public int FederalTaxesPercent
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public int StateTaxesPercent
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public decimal StateTaxesAmount
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public decimal FederalTaxesAmount
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public bool IsWithFederalTaxes
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public bool IsWithStateTaxes
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public decimal NetTransfer
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public bool IsSTDTransfer
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public Guid FromMilestoneId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public Guid ToMilestoneId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public bool IsFunding
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
		#endregion
	}
}
