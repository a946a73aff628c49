/*
 * Lists two verification methods; MicroDeposit is zero, the default.
 */
namespace Jalvitor.Udb.Models.Enums
{
  public enum AuthenticationMethod
  {
    MicroDeposit,
    InstantVerification
  }
}
