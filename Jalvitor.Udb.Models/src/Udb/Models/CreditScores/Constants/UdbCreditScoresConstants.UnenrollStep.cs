/*
 * Holds the audit status value for a successful unenroll; the enroll counterpart is in EnrollStep.
 */
namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  public static partial class UdbCreditScoresConstants
  {
    public static class UnenrollStep
    {
      public const string StatusAuditFieldUnenrollSuccessValue = "User successfully unenrolled";
    }
  }
}
