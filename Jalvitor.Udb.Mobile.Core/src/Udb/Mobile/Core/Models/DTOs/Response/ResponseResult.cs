/*
 * Wraps one call's outcome: a nullable status code, status and message text, a typed Data payload
 * and the raw response string. Settable members store their values as given. HasData is true
 * whenever Data is not null, so for a non-nullable value type T it is always true.
 */
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.DTOs.Response
{
    public sealed partial class ResponseResult<T>
    {

        /// <summary>
        /// Null means no status code was recorded, which keeps it apart from a code of zero.
        /// </summary>
        private int? _statusCode;
        private string _status, _message, _apiResponse;
        private T _data;
        private bool _isConnectivityError;

        public int? StatusCode
        {
            get => _statusCode;
            set => _statusCode = value;
        }

        public string Status
        {
            get => _status;
            set => _status = value;
        }

        public string Message
        {
            get => _message;
            set => _message = value;
        }
        public T Data
        {
            get => _data;
            set => _data = value;
        }
        /// <summary>Whether the answer holds data.</summary>
        public bool HasData => _data != null;

        public bool IsSuccess { get; }

        public bool IsClientError { get; }

        public bool IsServerError { get; }

        public bool IsConnectivityError
        {
            set => _isConnectivityError = value;
        }

        public string ApiResponse
        {
            get => _apiResponse;
            set => _apiResponse = value;
        }

    }





}
