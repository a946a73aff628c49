namespace Jalvitor.Udb.Models.Enrollment.Catalog
{
    public sealed class SimpleCatalog
    {
    }
}
