/*
 * Declares a sealed class with no members, so it holds no data and cannot be inherited.
 */
namespace Jalvitor.BankingCore.Models.General
{
	public sealed class HolidayDates
	{
	}
}
