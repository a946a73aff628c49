/*
 * Keyboard kinds, valued 0 (Chat) to 9 (None) in declaration order.
 */
using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	public enum KeyboardType
	{
		Chat,
		Default,
		Email,
		Numeric,
		Plain,
		Telephone,
		Text,
		Url,
		Decimal,
		None
	}
}
