using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	/// <summary>
	/// Short view of one switch for listing: its income type, name, status and message, the deposit
	/// accounts with their splits, and the fields to show.
	/// </summary>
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

		public int Index { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string IncomeType { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Name { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Status { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string StatusMessage { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public IEnumerable<SwitchSummaryDepositAccount> Accounts { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public IEnumerable<Field> UxFields { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion
	}

	/// <summary>
	/// One deposit account within a summary. The split amount and type are strings, as in
	/// AccountFields.
	/// </summary>
	public sealed class SwitchSummaryDepositAccount {
		#region Fields
		
		int _index;
		string _account;
		string _splitAmount;
		string _splitType;
		
		#endregion
		

		#region Properties
		
		public int Index { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Account { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string SplitAmount { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string SplitType { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		
		#endregion
	}
}
