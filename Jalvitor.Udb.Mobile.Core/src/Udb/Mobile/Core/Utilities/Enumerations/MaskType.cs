/*
 * Input mask kinds, numbered in declaration order from Text at 0. Near-twin names are separate
 * members, SSN being 5 and Ssn 23, so a switch on one does not match the other.
 */
using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum MaskType
	{
		Text,
		Email,
		Password,
		OnlyLetters,
		Numeric,
		SSN,
		Phone,
		WorkPhone,
		PhoneSecond,
		Percentage,
		Dollar,
		Decimal,
		HashTagNumber,
		DollarNegative,
		Custom,
		Default,
		// The input behaviours' masks (JalvitorValidatableEntryCharactersBehavior, JalvitorValidatableEntryMaskedBehavior).
		None,
		DecimalFormat,
		PercentageFormat,
		CurrencyNegativeFormat,
		CurrencyFormat,
		Date,
		Zip,
		Ssn,
		Ein,
		Itin,
		PaymentCard,
		// The validatable input's masks (JalvitorValidatableInput.SetMaskFormat).
		CreditCard,
		PhoneNumber,
		ExpirationDate,
		MobileApp_ReferenceNumber
	}
}
