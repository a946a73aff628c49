/*
 * Lists sign-in outcomes, from Allow, the default zero, to Temporary at four.
 */
namespace Jalvitor.Udb.Models.Enums
{
  public enum AuthenticationStatus
  {
    Allow,

    Challenge,

    NotAllowed,

    Locked,

    Temporary
  }
}
