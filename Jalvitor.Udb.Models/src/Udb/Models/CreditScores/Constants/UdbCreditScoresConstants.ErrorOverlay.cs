/*
 * Holds the user-facing titles and messages for the credit-score error overlay. They are plain
 * text with no format placeholders, so they can be shown as they are. Message names carry the
 * UdbErrors codes they pair with.
 */
namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  public static partial class UdbCreditScoresConstants
  {
    public static class ErrorOverlay
    {
      public const string UnavailableTitle = "Credit Score Unavailable";
      public const string TryAgainTitle = "Let's Try That Again";
      public const string LetsCheckTitle = "Let's Check Your Information";

      /// <summary>
      /// The CSPV01 and CSPV02 texts match the UdbErrors verification codes; only the 02 text asks
      /// the user to retry in a few days.
      /// </summary>
      public const string ProfileVerificationCSPV01Message = "We were unable to verify your identity.";
      public const string ProfileVerificationCSPV02Message = "We're unable to provide your credit score at this time. Please try again in a few days.";
      public const string UdbCreditScoresMessage = "We've run into an issue and are unable to provide your credit score at this time. Please try again later.";
      public const string ExperianMessage = "We're unable to retrieve your score at this time. Please try again later.";
      public const string ProfileMismatchCustomerMessage = "The info on your account doesn't match what's on file with the credit bureau. Check your home address. If it's correct, let us know. We're here to help.";

      /// <summary>
      /// The CSPM02 text adds an identity sentence before the CSPM01 wording.
      /// ProfileMismatchCustomerMessage above is a separate, longer text.
      /// </summary>
      public const string ProfileMismatchCSPM01Message = "The information you provided doesn't match your credit profile.";
      public const string ProfileMismatchCSPM02Message = "We're unable to confirm your identity. The information you provided doesn't match your credit profile.";
    }
  }
}
