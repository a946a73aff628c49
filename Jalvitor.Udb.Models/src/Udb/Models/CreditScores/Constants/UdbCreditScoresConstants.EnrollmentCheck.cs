/*
 * Holds the not-enrolled message; the IdentityErrors text of the same name also ends with an
 * exclamation mark.
 */
namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  public static partial class UdbCreditScoresConstants
  {
    public static class EnrollmentCheck
    {
      public const string NotEnrolledErrorMessage = "Subscriber is not enrolled";
    }
  }
}
