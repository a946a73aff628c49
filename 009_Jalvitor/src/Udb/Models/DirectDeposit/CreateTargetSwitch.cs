using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	/// <summary>
	/// Data for creating a direct deposit switch: the target's name and address, the income type
	/// and the switch type.
	/// </summary>
	public sealed class CreateTargetSwitch {
		#region Field Members

		string _id;
		string _targetName;
		string _street;
		string _street2;
		string _city;
		/// <summary>
		/// Only the last four SSN digits are carried. They are kept as a string so leading zeros
		/// survive, for example "0042".
		/// </summary>
		string _ssnLast4Digits;
		string _state;
		string _stateCode;
		string _incomeType;
		string _zipcode;
		string _country;
		/// <summary>
		/// Held as an enum, while IncomeType is a free string.
		/// </summary>
		Enum.DirectDepositSwitchType _switchType;

		#endregion


		#region Public Properties

		public string Id { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string TargetName { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Street { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Street2 { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string City { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string SsnLast4Digits { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string State { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string StateCode { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string IncomeType { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Zipcode { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Country { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public Enum.DirectDepositSwitchType SwitchType { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion

	}
}
