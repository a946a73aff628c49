/*
 * Holds the request cap and the log and audit texts for the credit-score enroll step. The
 * exception texts are format strings: {0} takes an error detail and {1} the user id.
 */
namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  public static partial class UdbCreditScoresConstants
  {
    public static class EnrollStep
    {
      /// <summary>
      /// Cap of 3 enroll requests. The CSPM02 text below reports a user past a request cap, and
      /// SubmitVerificationStep allows 5.
      /// </summary>
      public const int MaxNumberOfRequests = 3;
      public const string StatusAuditFieldEnrollSuccessValue = "User enrolled successfully";

      public const string ExperianCreditScoresExceptionText = "Error while trying to connect to Experian: {0} - UserId: {1}";
      public const string CreditScoresExceptionText = "Unexpected error on IUdbCreditScoresService.EnrollAsync: {0} - UserId: {1}";
      public const string IdentityExceptionText = "Identity API error: {0} - userId: {1}";
      public const string ProfileMismatchExceptionCSPM01Text = "Credit Score Profile mismatch: {0} - UserId: {1}";
      public const string ProfileMismatchExceptionCSPM02Text = "Credit Score Profile mismatch: {0} - UserId: {1} - user exceeded max number of requests";
    }
  }
}
