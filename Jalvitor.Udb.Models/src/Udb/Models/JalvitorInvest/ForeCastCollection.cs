/*
 * Holds a forecast result as plain settable properties (glide path points, yearly spending,
 * retirement age and several median and probability figures), with no logic or checks of its own.
 */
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
		/// <summary>
		/// The UpToMedian figures are double while the other value and probability figures are
		/// decimal, so arithmetic between them needs an explicit cast.
		/// </summary>
		public double UpToMedianValueAMinus { get; set; }
		public decimal MediumValueAMinus { get; set; }
		public double UpToMedianValueA { get; set; }
		public decimal ValueA { get; set; }
		public double UpToMedianValueAPlus { get; set; }
		public decimal MediumValueAPlus { get; set; }
		public decimal OnProbabilityMedium_AMinus { get; set; }
		public decimal ProbableAmountMedium_A { get; set; }
		public decimal OnProbabilityMedium_A { get; set; }
		public decimal OnProbabilityMedium_APlus { get; set; }
		public decimal ProbableAmountMedium_APlus { get; set; }
	}
}
