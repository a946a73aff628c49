namespace Jalvitor.Udb.Models.Enrollment.Application
{
    /// <summary>
    /// A product ordered with an application, such as a card: its code and name.
    /// </summary>
    public sealed class SimpleProductOrderDetail
    {
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
    }
}
