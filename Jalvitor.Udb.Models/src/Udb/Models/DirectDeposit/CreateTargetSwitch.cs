/*
 * Holds the details sent to create a direct-deposit switch to a target: its id and name, a postal
 * address with both a state name and a state code, the last four digits of an SSN, the income type
 * and the switch type. Every value is a string except SwitchType, an enum, and none is checked or
 * formatted here.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed partial class CreateTargetSwitch {
		#region Field Members

		string _id;
		string _targetName;
		string _street;
		string _street2;
		string _city;
		/// <summary>
		/// The name asks for four digits, but nothing in this class checks the length or that the
		/// characters are digits.
		/// </summary>
		string _ssnLast4Digits;
		string _state;
		/// <summary>
		/// Kept apart from State, so a caller filling both must keep the name and the code
		/// consistent.
		/// </summary>
		string _stateCode;
		string _incomeType;
		string _zipcode;
		string _country;
		Enum.DirectDepositSwitchType _switchType;

		#endregion


		#region Public Properties

		public string Id { get => _id; [MethodImpl(MethodImplOptions.NoInlining)] set { _id = value; } }
		public string TargetName { get => _targetName; [MethodImpl(MethodImplOptions.NoInlining)] set { _targetName = value; } }
		public string Street { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Street2 { get => _street2; [MethodImpl(MethodImplOptions.NoInlining)] set { _street2 = value; } }
		public string City { get => _city; [MethodImpl(MethodImplOptions.NoInlining)] set { _city = value; } }
		public string SsnLast4Digits { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string State { get => _state; [MethodImpl(MethodImplOptions.NoInlining)] set { _state = value; } }
		public string StateCode { get => _stateCode; [MethodImpl(MethodImplOptions.NoInlining)] set { _stateCode = value; } }
		public string IncomeType { get => _incomeType; [MethodImpl(MethodImplOptions.NoInlining)] set { _incomeType = value; } }
		public string Zipcode { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Country { get => _country; [MethodImpl(MethodImplOptions.NoInlining)] set { _country = value; } }
		public Enum.DirectDepositSwitchType SwitchType { get => _switchType; [MethodImpl(MethodImplOptions.NoInlining)] set { _switchType = value; } }

		#endregion

	}
}
