/*
 * Names one intercept and the exception message its processing produced.
 */
namespace Jalvitor.Udb.Models.Intercept
{
    public sealed class InterceptError
    {
        public string Intercept { get; set; }
        public string ExceptionMessage { get; set; }
    }
}
