/*
 * Holds the title and subtitle for the credit-score terms screen, as plain text.
 */
namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  public static partial class UdbCreditScoresConstants
  {
    public static class TermsAndConditions
    {
      public const string Title = "Terms and Conditions";
      public const string Subtitle = "Please read and accept our Credit Score Terms and Conditions.";
    }
  }
}
