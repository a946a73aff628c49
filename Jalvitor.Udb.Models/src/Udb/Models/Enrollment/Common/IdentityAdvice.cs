/*
 * Lists advice levels numbered Allow 0, Alert 1, IncreaseSecurity 2 and Deny 3.
 */
namespace Jalvitor.Udb.Models.Enrollment.Common
{
  public enum IdentityAdvice
  {
    Allow,
    Alert,
    IncreaseSecurity,
    Deny

  }
}
