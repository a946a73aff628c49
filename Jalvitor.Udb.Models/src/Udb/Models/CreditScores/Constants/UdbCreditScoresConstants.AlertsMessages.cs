namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  /// <summary>
  /// Constants for Credit Scores Feature: Describe all error messages for DisplayCard object related to the Credit Core Strings And IDs
  /// </summary>
  public static partial class UdbCreditScoresConstants
  {
    /// <summary>
    /// Describe the messages strings for the IUdbCreditCoreService operations
    /// </summary>
    public static class AlertsMessages
    {
      public const string ChangeCreditScoresAlertSuccess = "Credit Score Alert created successfully";
      /// <summary>
      /// Text for the case where every notification method is off; at least one must be on.
      /// </summary>
      public const string NoValidAlertsValues = "At least one notification method should be turned on!";

      public const string InvalidaAlertType = "Invalid alert type!";
      /// <summary>
      /// Same text as the other IdentityExceptionText constants; the user id goes in {1}.
      /// </summary>
      public const string IdentityExceptionText = "Identity API error: {0} - userId: {1}";
      /// <summary>
      /// Text for refusing a second setup of the change alert.
      /// </summary>
      public const string AlreadySetUpAlerts = "Credit Score Change alert is already setup and cannot be setup twice!";

      public const string ErrorFromEnrollmentStatusCheck = "An error ocurred while checking the user's enrollment status";
      public const string UpdateCreditScoreAlertSuccess = "Credit Score Alert updated successfully";
    }
  }
}
