namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    public sealed partial class MultipleDocument
    {
    }
}
