/*
 * Describes the account choices a switch offers: a limit, maxima for checking and savings
 * accounts, the choices themselves and extra input fields. AccountChoice, declared here too, names
 * one choice by index and label and may carry a picked bank account plus a bank code, account
 * number and tracking id.
 */
#nullable enable
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class SwitchAccounts {
		#region Field Members

		int _limit;
		int _maxChecking;
		int _maxSavings;
		IEnumerable<AccountChoice> _choices;
		IEnumerable<Field> _fields;

		#endregion



		#region Public Properties

		/// <summary>
		/// A plain int with no range check; it reads 0 until set.
		/// </summary>
		public int Limit { get => _limit; [MethodImpl(MethodImplOptions.NoInlining)] set { _limit = value; } }
		public int MaxChecking { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public int MaxSavings { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public IEnumerable<AccountChoice> Choices { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public IEnumerable<Field> Fields { get => _fields; [MethodImpl(MethodImplOptions.NoInlining)] set { _fields = value; } }

		#endregion
	}

	public sealed partial class AccountChoice {
		#region Fields
		
		int _index;
		string _label;

		#endregion



		#region Properties
		
		public int Index { get => _index; [MethodImpl(MethodImplOptions.NoInlining)] set { _index = value; } }
		public string Label { get => _label; [MethodImpl(MethodImplOptions.NoInlining)] set { _label = value; } }
		/// <summary>The bank account picked, when the choice comes from the user's accounts.</summary>
		public Jalvitor.Udb.Models.Accounts.BankAccount BankAccount { get; set; }
		/// <summary>The deposit account's bank code, number and tracking id, as a switch's source or destination names them.</summary>
		public string BankCode { get; set; }
		/// <summary>
		/// BankCode, AccountNumber and TrackingId are auto-properties with their own storage, so
		/// they start null and are not filled from BankAccount.
		/// </summary>
		public string AccountNumber { get; set; }
		public string TrackingId { get; set; }

		#endregion
	}
}
