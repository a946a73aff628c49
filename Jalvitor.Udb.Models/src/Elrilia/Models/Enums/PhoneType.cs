/*
 * Phone kinds; Mobile is its only member, with value zero.
 */
namespace Jalvitor.Elrilia.Models.Enums
{
    public enum PhoneType
    {
        Mobile
    }
}
