/*
 * Lists sign-in kinds numbered 1 to 3; zero, the default, names none.
 */
using System;

namespace Jalvitor.Udb.Models.Enrollment.Enum
{
  public enum SignInTypes
  {
    IdentityService = 1,
    Enrollment = 2,
    Challenge = 3
  }
}
