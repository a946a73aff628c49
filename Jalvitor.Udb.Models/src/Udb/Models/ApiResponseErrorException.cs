using System;
using System.Collections.Generic;

namespace Jalvitor.Udb
{
    /// <summary>An API's answer of errors, raised as an exception (screens leave it to the error handling that raised it).</summary>
    public class ApiResponseErrorException : Exception
    {
        public ApiResponseErrorException(string message) : base(message)
        {
        }
    }
}

namespace Jalvitor.Udb.Models
{
    /// <summary>The financial portal's answer of errors: each with its code.</summary>
    public sealed class FinancialPortalApiResponseErrorException : ApiResponseErrorException
    {
        public FinancialPortalApiResponseErrorException(ApiParsedResponse apiParsedResponse) : base(string.Join("; ", apiParsedResponse?.Errors?.ConvertAll(e => e.ErrorCode) ?? new List<string>()))
        {
            ApiParsedResponse = apiParsedResponse;
        }

        public ApiParsedResponse ApiParsedResponse { get; }
    }

    public sealed class ApiParsedResponse
    {
        public List<ApiParsedError> Errors { get; set; } = new List<ApiParsedError>();
    }

    public sealed class ApiParsedError
    {
        public string ErrorCode { get; set; }
    }
}
