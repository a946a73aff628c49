/*
 * Sign-in input kinds numbered from 1, so 0 names neither.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Enums
{
    public enum CredentialsSignInType
    {
        Entry = 1,
        Dropdown = 2,
    }
}
