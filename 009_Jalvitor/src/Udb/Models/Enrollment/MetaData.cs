namespace Jalvitor.Udb.Models.Enrollment
{
    public sealed class MetaData
    {
    }
}
