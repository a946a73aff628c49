namespace Jalvitor.Udb.Mobile.Core.Exceptions
{
    /// <summary>
    /// What an API handler raises for an API error, carrying that error (and its code).
    /// </summary>
    public class ApiCallFailedException : ApiException
    {
        public ApiCallFailedException(ApiErrorException apiError)
            : base(apiError?.Message, apiError)
        {
            ErrorCode = apiError?.ErrorCode;
        }

        public string ErrorCode { get; }
    }
}
