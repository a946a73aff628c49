/*
 * One glide path point: a date and a value, both strings.
 */
namespace Jalvitor.Udb.Models.JalvitorInvest
{
	public sealed class ForecastGlidePath
	{
		public string Date { get; set; }
		public string Value { get; set; }
	}
}
