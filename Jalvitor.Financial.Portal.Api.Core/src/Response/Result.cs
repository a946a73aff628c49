/*
 * Builds the JSON reply envelope of succeeded, message and data. Setters are protected, so values
 * come from the static factories or the derived ValidationResult<T>, which adds a critical flag
 * and per-field errors taken from MVC model state. ToJSON serializes through Newtonsoft with the
 * JsonProperty names.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Newtonsoft.Json;

namespace Jalvitor.Financial.Portal.Api.Core.Response
{
    /// <summary>
    /// The JSON body of a reply: success flag, message and data.
    /// </summary>
    public class Result<T>
    {
        [JsonProperty("succeeded")]
        public bool Succeeded { get; protected set; }

        [JsonProperty("message")]
        public string Message { get; protected set; }

        [JsonProperty("data")]
        public T Data { get; protected set; }

        public static Result<T> Success(T data, string message = null) => new Result<T> { Succeeded = true, Data = data, Message = message };

        /// <summary>
        /// Data stays default(T), for example null for a class or 0 for int.
        /// </summary>
        public static Result<T> Fail(string message) => new Result<T> { Succeeded = false, Message = message };

        public string ToJSON() => JsonConvert.SerializeObject(this);
    }

    /// <summary>
    /// A failed reply that lists the validation errors by field.
    /// </summary>
    public sealed class ValidationResult<T> : Result<T>
    {
        [JsonProperty("critical")]
        public bool IsCritical { get; private set; }

        [JsonProperty("errors")]
        public IDictionary<string, string[]> Errors { get; private set; }

        /// <summary>
        /// Message stays null and critical false; Critical sets both.
        /// </summary>
        public static ValidationResult<T> Fail(ModelStateDictionary validations) => Build(null, validations, false);

        public static ValidationResult<T> Critical(string message, ModelStateDictionary validations) => Build(message, validations, true);

        /// <summary>
        /// Each model-state key maps to its error messages in order, so a key with no errors gets
        /// an empty array.
        /// </summary>
        private static ValidationResult<T> Build(string message, ModelStateDictionary validations, bool critical) => new ValidationResult<T>
        {
            Succeeded = false,
            Message = message,
            IsCritical = critical,
            Errors = validations.ToDictionary(v => v.Key, v => v.Value.Errors.Select(e => e.ErrorMessage).ToArray())
        };
    }
}
