using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Mobile.Core.Models.Response
{
    /// <summary>
    /// The validation messages of a response (its data annotations), one per failed rule; none
    /// when the response is valid.
    /// </summary>
    public sealed class ValidationResponse<T> : IEnumerable<string>
    {
        private readonly List<string> _messages = new List<string>();

        public ValidationResponse(T response)
        {
            var results = new List<ValidationResult>();
            if (response != null)
                Validator.TryValidateObject(response, new ValidationContext(response), results, true);
            results.ForEach(result => _messages.Add(result.ErrorMessage));
        }

        public IEnumerator<string> GetEnumerator() => _messages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
