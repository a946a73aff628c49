/*
 * Declares a phone type with no members, so it carries no data.
 */
namespace Jalvitor.Udb.Models.Profile
{
    public sealed class Phone
    {
    }
}
