namespace Jalvitor.Udb.Models.Enrollment.Application
{
    /// <summary>
    /// A product ordered with an application, such as a card (sent and read as is; no member is read by the client yet).
    /// </summary>
    public sealed class SimpleProductOrderDetail
    {
    }
}
