/*
 * Holds the cap and the audit and log texts for the profile verification step. Its exception texts
 * take three arguments: two error parts joined by a colon as {0}:{1}, and the user id as {2}.
 */
namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  public static partial class UdbCreditScoresConstants
  {
    public static class SubmitVerificationStep
    {
      /// <summary>
      /// Cap of 5 verification requests, against 3 for enroll; the CSPV02 text reports a user past
      /// a request cap.
      /// </summary>
      public const int MaxNumberOfRequests = 5;
      public const string SuccessVerificationStatusValue = "Profile verification completed successfully";
      public const string ProfileVerificationExceptionCSPV01Text = "Credit Score failed to verify profile: {0}:{1} - userId: {2}";
      public const string ProfileVerificationExceptionCSPV02Text = "Credit Score failed to verify profile: {0}:{1} - userId: {2} - user exceeded max number of requests";
      public const string IdentityExceptionText = "Identity API error: {0} - userId: {1}";
    }
  }
}
