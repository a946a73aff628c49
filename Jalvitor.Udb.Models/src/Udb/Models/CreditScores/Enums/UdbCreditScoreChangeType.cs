using System.ComponentModel;

namespace Jalvitor.Udb.Models.CreditScores.Enums
{
  /// <summary>
  /// Indicates if an alert is for an increased or decreased credit score
  /// </summary>
  public enum UdbCreditScoreChangeType : int
  {
    /// <summary>
    /// Undefined alert
    /// </summary>
    [Description("None")]
    None = 0,
      
    ///<summary>
    /// Indicates the alert is for an increased credit score
    ///</summary>
    [Description("Increased")]
    Increased = 1,

    ///<summary>
    /// Indicates the alert if for a decresed credit score
    ///</summary>
    [Description("Decreased")]
    Decreased = 2
  }
}
