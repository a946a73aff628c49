/*
 * Declares one enum of character kinds; its members have no explicit values, so they number from
 * zero in the order listed.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// The characters an input accepts (JalvitorValidatableInput, JalvitorValidatableEntryCharactersBehavior).
	/// </summary>
	public enum CharacterType
	{
		/// <summary>
		/// None is 0, so an unset field of this type holds None.
		/// </summary>
		None,
		Alphabet,
		Numeric,
		AlphaNumeric,
		AlphaNumericSpecialCharacters,
		DualDisclosureEmailPhoneForm,
		IndividualAddress,
		IndividualIdentification,
		NoWhiteSpacesForAddress,
		Text,
		TextWithHyphenSingleQuote,
		TextWithNoSpecialCharacters,
		WithAccents,
		WithDecimal,
		WithDecimalWithCurrency
	}
}
