/*
 * Classifies tradelines with values numbered from zero, so the default is Revolving. NA, described
 * as ignored, and AccountsByType follow the four concrete classes.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Models.CreditScores.Enums
{
  /// <summary>
  /// Indicates how the tradeline should be classified.
  /// </summary>
  public enum UdbTradelineClassification : int
  {
    [Description("Revolving Accounts")]
    Revolving = 0,
    [Description("Installment Loans")]
    Installment = 1,
    [Description("Collections")]
    Collections = 2,
    [Description("Mortgage Loans")]
    MortgageLoans = 3,
    [Description("Ignored classification")]
    NA = 4,
    [Description("Accounts by type")]
    AccountsByType = 5,
  }
}
