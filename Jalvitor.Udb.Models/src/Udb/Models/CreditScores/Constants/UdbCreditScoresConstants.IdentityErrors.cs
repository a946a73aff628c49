namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  /// <summary>
  /// Constants for credit scores feature: Describe all the error messages for DisplayCard object related to the identity API
  /// </summary>
  public static partial class UdbCreditScoresConstants
  {
    /// <summary>
    /// Describe the messages strings for DisplayCard object related to the identity API
    /// </summary>
    public static class IdentityErrors
    {
      /// <summary>
      /// Undefined timeout error message
      /// </summary>
      public const string TimeoutErrorMessage = "Timeout";

      /// <summary>
      /// Text for a failure while saving the subscriber number.
      /// </summary>
      public const string SuscriberErrorMessage = "An error occurred while trying to store the subscriber number!";

      ///<summary>
      /// Error message when identity service enroll validations fail: Subscriber Already Enrolled
      ///</summary>
      public const string AlreadyEnrolledErrorMessage = "Subscriber is already enrolled!";

      ///<summary>
      /// Error message when identity service unenroll validations fail: User is not enrolled
      ///</summary>
      public const string NotEnrolledErrorMessage = "Subscriber is not enrolled!";

      ///<summary>
      /// Error message when identity service unlock process has failed because subscriber is already unlock
      ///</summary>
      public const string AlreadyUnlockedErrorMessage = "Verification failed: Subscriber is already unlock in ITM.";

      /// <summary>
      /// Text for an identity lookup that finds no user.
      /// </summary>
      public const string UserNotExistErrorMessage = "User doesn't exists!";

      /// <summary>
      /// Fallback text when no more specific business failure applies.
      /// </summary>
      public const string DefaultBusinessErrorMessage = "Default business failure response.";

      /// <summary>
      /// Text for a response that arrives with no data.
      /// </summary>
      public const string NullResponseMessage = "No data available.";
    }
  }
}
