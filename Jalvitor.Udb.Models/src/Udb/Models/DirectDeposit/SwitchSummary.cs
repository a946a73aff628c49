/*
 * Summarises one switch for a list: its index, income type, name, status and status message, the
 * deposit accounts with their split, and UX fields. SwitchSummaryDepositAccount gives each
 * account's index, account text and split amount and type, the last two kept as strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class SwitchSummary {
		#region Field Members

		int _index;
		string _incomeType;
		string _name;
		string _status;
		string _statusMessage;
		IEnumerable<SwitchSummaryDepositAccount> _accounts;
		IEnumerable<Field> _uxFields;

		#endregion



		#region Public Properties

		public int Index { get => _index; [MethodImpl(MethodImplOptions.NoInlining)] set { _index = value; } }
		/// <summary>
		/// The switch kit's id: its index.
		/// </summary>
		[JsonIgnore] public int SwitchKitId => _index;
		public string IncomeType { get => _incomeType; [MethodImpl(MethodImplOptions.NoInlining)] set { _incomeType = value; } }
		public string Name { get => _name; [MethodImpl(MethodImplOptions.NoInlining)] set { _name = value; } }
		public string Status { get => _status; [MethodImpl(MethodImplOptions.NoInlining)] set { _status = value; } }
		public string StatusMessage { get => _statusMessage; [MethodImpl(MethodImplOptions.NoInlining)] set { _statusMessage = value; } }
		public IEnumerable<SwitchSummaryDepositAccount> Accounts { get => _accounts; [MethodImpl(MethodImplOptions.NoInlining)] set { _accounts = value; } }
		public IEnumerable<Field> UxFields { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion
	}

	public sealed class SwitchSummaryDepositAccount {
		#region Fields
		
		int _index;
		string _account;
		string _splitAmount;
		string _splitType;
		
		#endregion
		

		#region Properties
		
		public int Index { get => _index; [MethodImpl(MethodImplOptions.NoInlining)] set { _index = value; } }
		public string Account { get => _account; [MethodImpl(MethodImplOptions.NoInlining)] set { _account = value; } }
		/// <summary>
		/// A string, not a number, so any arithmetic on a split needs parsing first.
		/// </summary>
		public string SplitAmount { get => _splitAmount; [MethodImpl(MethodImplOptions.NoInlining)] set { _splitAmount = value; } }
		public string SplitType { get => _splitType; [MethodImpl(MethodImplOptions.NoInlining)] set { _splitType = value; } }
		
		#endregion
	}
}
