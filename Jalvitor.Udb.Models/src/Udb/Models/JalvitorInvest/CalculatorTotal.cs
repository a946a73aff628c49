/*
 * A date and value pair, both stored as strings.
 */
namespace Jalvitor.Udb.Models.JalvitorInvest
{
	public sealed class CalculatorTotal
	{
		public string Date { get; set; }
		public string Value { get; set; }
	}
}
