namespace Jalvitor.Udb.Models.Resources
{
    /// <summary>
    /// The envelope the enrollment handlers put a request's data in (EnrollLeadRegisterApiHandler,
    /// EnrollInvestServiceHandler).
    /// </summary>
    public sealed class ResourceRequest<T>
    {
        public T Data { get; set; }
    }
}
