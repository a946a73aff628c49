/*
 * Holds the keys, and two status values, used in user-action audit records. Keys such as Status,
 * NumberOfRequests and ErrorMessage pair with values such as Error and Success.
 */
namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  public static partial class UdbCreditScoresConstants
  {
    public static class UserActionFieldNames
    {
      ///Keys

      public const string StatusAuditFieldName = "Status";
      public const string NumberOfRequestsFieldName = "NumberOfRequests";
      public const string ErrorMessageAuditFieldName = "ErrorMessage";
      public const string BureauErrorCodeFieldName = "BureauErrorCode";
      public const string BureauErrorMessageFieldName = "BureauErrorMessage";


      ///Values
      public const string ErrorTypeFieldName = "ErrorType";
      public const string ErrorTextFieldName = "ErrorText";
      public const string StatusAuditFieldErrorValue = "Error";



      /// <summary>
      /// The key "Message" differs from ErrorMessageAuditFieldName's "ErrorMessage", so an entry
      /// written under one is not found under the other.
      /// </summary>
      public const string ErrorMessageFieldName = "Message";
      public const string StatusFieldValue = "Success";
      public const string SendConfrimationEmailFieldName = "SendConfirmationEmail";
      public const string SendConfirmationTextFieldName = "SendConfirmationText";
      public const string PushNotificationActionFieldName = "PushNotificationAction";
    }
  }
}
