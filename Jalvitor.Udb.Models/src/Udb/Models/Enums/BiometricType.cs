/*
 * Lists biometric kinds; Undefined is zero, so an unset value reads Undefined.
 */
namespace Jalvitor.Udb.Models.Enums
{
  public enum BiometricType
  {
    Undefined,

    Fingerprint,

    FaceVideo,

    VoicePrint,

    FaceID
  }
}
