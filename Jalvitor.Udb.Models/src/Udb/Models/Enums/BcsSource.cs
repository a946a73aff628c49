/*
 * Lists two sources: Bank at zero, the default, and ODS at one.
 */
namespace Jalvitor.Udb.Models.Enums
{
  public enum BcsSource
  {
    Bank,
    ODS
  }
}
