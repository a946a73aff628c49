/*
 * Pairs a field name with a message, so an error can be tied to the input field it concerns.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class ErrorModel
    {
        private string _fieldName;
        private string _message;

        public string FieldName { get => _fieldName; set => _fieldName = value; }
        public string Message { get => _message; set => _message = value; }
    }
}
