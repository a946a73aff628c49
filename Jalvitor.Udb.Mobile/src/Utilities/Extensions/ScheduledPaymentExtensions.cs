/*
 * Copies a scheduled bill payment into the payment-information model that the payment screens
 * edit. The reference number, the from account and each payee payment's account number are
 * refreshed on every call. The amount, dates and schedule flags are copied only when an occurrence
 * is being edited. The from account is the address book's bill-pay account when that applies,
 * otherwise the first listed account whose masked number ends in the same four digits.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Payees;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
	public static class ScheduledPaymentExtensions
	{
		#region Public Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ConvertToPayment(this ScheduledPayment _scheduledPayment, ref BillPayPaymentInformation _paymentInformation,
			bool _editOcurrence = false)
		{
			// Substring(5, 19) needs at least 24 characters or it throws
			// ArgumentOutOfRangeException; a 24-character number yields its characters at indexes
			// 5 to 23.
			_paymentInformation.ReferenceNumber = _scheduledPayment.PayeeReferenceAccountNum?.Substring(5, 19);
			_paymentInformation.ScheduledPaymentId = _scheduledPayment.ScheduledPaymentId;

			if (_paymentInformation.IsFromAdressBook && _paymentInformation.BillPayAccount != null)
			{
				_paymentInformation.FromAccount = _paymentInformation.BillPayAccount;
			}
			else
			{
				_paymentInformation.FromAccount = GeUmAccount(_scheduledPayment.FromAccountNumber, _paymentInformation.Accounts);
			}
			if (_editOcurrence)
			{
				_paymentInformation.Type = (PaymentTransactionType)_scheduledPayment.PaymentType.BillPaymentType;
				_paymentInformation.PaymentAmount = (decimal)_scheduledPayment.Amount;
				_paymentInformation.DueDay = _scheduledPayment.DueOnDay;
				_paymentInformation.DeliverBy = _scheduledPayment.DeliverBy;
				_paymentInformation.ConfirmationEmail = _scheduledPayment.ConfirmationEmail;
				// Enum.Parse accepts a member name or a numeric string and throws
				// ArgumentException for anything else.
				_paymentInformation.From = Enum.Parse<BillPayDateType>(_scheduledPayment.DayTypeValue);
				// this is pay on date
				if ((BillPayScheduleType)_scheduledPayment.DaySchedule.DayScheduleCD == BillPayScheduleType.SpecificDay)
				{
					_paymentInformation.To = _scheduledPayment.PayOnExactDate;
					_paymentInformation.To = _scheduledPayment.PayOnExactDate;
				}
				else if ((BillPayScheduleType)_scheduledPayment.DaySchedule.DayScheduleCD == BillPayScheduleType.Calendar)
				{
					_paymentInformation.To = _scheduledPayment.PayEarlyOrLateDate;
				}
				// Only BusinessDaysBeforeDue sets IsOnDueDay, and only DayAfterDue sets IsOnLate;
				// a schedule type other than SpecificDay or Calendar leaves To as it was.
				_paymentInformation.IsOnDueDay = (BillPayScheduleType)_scheduledPayment.DaySchedule.DayScheduleCD == BillPayScheduleType.BusinessDaysBeforeDue;
				_paymentInformation.IsOnLate = (BillPayScheduleType)_scheduledPayment.DaySchedule.DayScheduleCD == BillPayScheduleType.DayAfterDue;
				_paymentInformation.EarlyLateDays = _scheduledPayment.DaysEarlyOrLateCount;
				_paymentInformation.IsOnWeekend = _scheduledPayment.ShouldPayOnWeekendsAndHolidays;
			}

			foreach (var _paymentPend in _paymentInformation.PayeePayments)
			{
				if (_paymentPend != null)
				{
					// Each non-null entry overwrites PayeeId, so the last non-null payee payment
					// decides it.
					_paymentInformation.PayeeId = _paymentPend.PayeeId;
					_paymentPend.AccountNumber = _scheduledPayment.PayeeReferenceAccountNum != null ? _scheduledPayment.PayeeReferenceAccountNum.Substring(5, 19) : _scheduledPayment.PayeeDefaultAccountNum != null ? _scheduledPayment.PayeeDefaultAccountNum.Substring(5, 19) : "";
				}
			}
		}

		#endregion

		#region Private Methods

		private static UmAccount GeUmAccount(string accountNumber, List<UmAccount> accounts)
		{
			foreach (var _umACc in accounts)
			{
				if (_umACc.MaskAccountNumber.Substring(_umACc.MaskAccountNumber.Length - 4, 4).Equals(accountNumber.Substring(accountNumber.Length - 4, 4)))
				{
					return _umACc;
				}
			}

			// With no match this returns an empty account rather than null; both numbers need at
			// least four characters for the comparison above.
			return new UmAccount();
		}
		#endregion
	}
}
