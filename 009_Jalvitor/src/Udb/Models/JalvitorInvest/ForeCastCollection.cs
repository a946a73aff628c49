using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
	public sealed class ForecastCollection
	{
		/// <summary>
		/// Glide path points for the forecast, along with yearly spending and retirement age.
		/// </summary>
		public IEnumerable<ForecastGlidePath> Totals { get; set; }
		public int SpendPerYear { get; set; }
		public int RetirementAge { get; set; }
	}
}
