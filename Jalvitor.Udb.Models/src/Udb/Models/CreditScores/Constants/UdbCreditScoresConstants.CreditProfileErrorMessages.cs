namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  /// <summary>
  /// Constants for Credit Scores Feature: Contains the error messages for CreditProfile operations
  /// </summary>
  public static partial class UdbCreditScoresConstants
  {
    /// <summary>
    /// Contains the error messages for CreditProfile operations
    /// </summary>
    public static class CreditProfileErrorMessages
    {
      /// <summary>
      /// Text for a user with no credit profile.
      /// </summary>
      public const string NotProfileErrorMessage = "User does not have a credit profile";

      //Log messages
      /// <summary>
      /// Error message for the Get Credit Score Summary Response
      /// </summary>
      public const string ProfileSummaryExceptionText = "Unexpected error on IUdbCreditScoresService.GetCreditScoresSummaryAsync: {0} - UserId: {1}";

      /// <summary>
      /// Identical to EnrollStep.IdentityExceptionText; takes two arguments, with the user id
      /// second.
      /// </summary>
      public const string IdentityExceptionText = "Identity API error: {0} - userId: {1}";

      //Validations messages

      public const string InvalidaClasification = "Invalid tradeline classification detected {0}";
    }
  }
}
