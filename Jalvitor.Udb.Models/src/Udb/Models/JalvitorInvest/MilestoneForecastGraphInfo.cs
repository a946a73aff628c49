using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Series and summary values for drawing a milestone forecast.
  /// </summary>
  public sealed class MilestoneForecastGraphInfo
  {
    /// <summary>
    /// The computed main line values for the milestone.
    /// </summary>
    public List<CalculatorTotal> MainLineData { get; set; }
    /// <summary>
    /// The computed plus 10 percent line values for the milestone.
    /// </summary>
    public List<CalculatorTotal> Plus10PercentLineData { get; set; } = new List<CalculatorTotal>();
    /// <summary>
    /// The computed minus 10 percent line values for the milestone.
    /// </summary>
    public List<CalculatorTotal> Minus10PercentLineData { get; set; } = new List<CalculatorTotal>();
    /// <summary>
    /// The computed upper and lower range of market data for the graph.
    /// </summary>
    public List<CalculatorGraphRangeTotal> RangeDataUp { get; set; }
    /// <summary>
    /// The computed lower and upper range of market data for the graph.
    /// </summary>
    public List<CalculatorGraphRangeTotal> RangeDataDown { get; set; }
    /// <summary>
    /// The amount of money projected to be in an account for a particular date and if the user holds on to the account indefinitely.
    /// </summary>
    public string ValueProjection { get; set; }
    /// <summary>
    /// The date of <see cref="ValueProjection"/>
    /// </summary>
    public string ProjectionDate { get; set; }
    /// <summary>
    /// The amount to spend per year.
    /// </summary>
    public int SpendPerYear { get; set; }
    /// <summary>
    /// The age of retirement.
    /// </summary>
    public int RetirementAge { get; set; }
    /// <summary>
    /// The projected totals of the milestone from each start date: the optimistic and pessimistic figures.
    /// </summary>
    public List<MilestoneForecastTotal> Totals { get; set; }
    /// <summary>
    /// The forecast's value at each month of the period.
    /// </summary>
    public List<ForecastDataPoint> DataPoints { get; set; } = new List<ForecastDataPoint>();
    /// <summary>
    /// The portfolio's forecast value at the goal's target date.
    /// </summary>
    public decimal PortfolioValueAtTargetDate { get; set; }
    /// <summary>
    /// The graph's points: the forecast's data points.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public List<ForecastDataPoint> ForecastGraph => DataPoints;
    /// <summary>
    /// The goal projection chart's values: today's and the last projected date, the projected total of
    /// each month, the shares of the last total made of contributions and of growth (fractions), and the goal's target.
    /// </summary>
    public string TodaysDate { get; set; }
    public string LastProjectedDate { get; set; }
    public List<MilestoneRefTotal> MilestRefTotals { get; set; }
    public double ContributionPercnt { get; set; }
    public double AccountGrowthPercnt { get; set; }
    public double Goal { get; set; }
  }

  /// <summary>A projected total of a goal's account at a date.</summary>
  public sealed class MilestoneRefTotal
  {
    public string Date { get; set; }
    public double Amount { get; set; }
  }
}
