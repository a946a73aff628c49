/*
 * An empty type: it declares no members and carries no data.
 */
namespace Jalvitor.Udb.Models.Enrollment.Common
{
    public sealed class PublicGeneric
    {
    }
}
