namespace Jalvitor.Udb.Models.Errors
{
    /// <summary>The error a call reports instead of its answer: what went wrong.</summary>
    public interface IErrorResult
    {
        string Message { get; }
    }

    public sealed class ErrorResult : IErrorResult
    {
        public ErrorResult(string message) => Message = message;

        public string Message { get; }
    }
}
