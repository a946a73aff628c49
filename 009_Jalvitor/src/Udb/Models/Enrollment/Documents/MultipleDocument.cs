namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    public sealed class MultipleDocument
    {
    }
}
