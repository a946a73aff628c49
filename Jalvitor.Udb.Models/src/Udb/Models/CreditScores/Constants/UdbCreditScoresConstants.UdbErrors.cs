/*
 * Holds short error type codes: CSPM for profile mismatch and CSPV for profile verification. The
 * 01 and 02 suffixes match the same suffixes in the overlay and step texts.
 */
namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  public static partial class UdbCreditScoresConstants
  {
    public static class UdbErrors
    {
      //Error Types
      public const string ProfileMismatchTypeCSPM01 = "CSPM01";
      public const string ProfileMismatchTypeCSPM02 = "CSPM02";
      public const string ProfileVerificationTypeCSPV01 = "CSPV01";
      public const string ProfileVerificationTypeCSPV02 = "CSPV02";
    }
  }
}
