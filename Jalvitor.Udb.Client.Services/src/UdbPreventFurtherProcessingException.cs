namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Thrown when the service refused a request (a 400) and the caller must not go on with the
    /// steps that follow it.
    /// </summary>
    public sealed class UdbPreventFurtherProcessingException : System.Exception
    {
        public UdbPreventFurtherProcessingException(string message) : base(message)
        {
        }
    }
}
