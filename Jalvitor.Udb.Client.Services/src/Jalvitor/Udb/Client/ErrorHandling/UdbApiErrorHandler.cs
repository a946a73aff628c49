using System;
using Jalvitor.Elrilia.Models.AccountAggregation;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Client.ErrorHandling
{
    /// <summary>
    /// Checks an answer of the UDB API for the error it reports: a bank connection whose status is
    /// Errors throws UdbApiException.
    /// </summary>
    public class UdbApiErrorHandler
    {
        public const string ErrorStatus = "Errors";

        public static UdbApiErrorHandler Instance { get; } = new UdbApiErrorHandler();

        public virtual void ValidateError(ElriliaAuthResponse response)
        {
            if (response != null && string.Equals(response.AuthStatus, ErrorStatus, StringComparison.OrdinalIgnoreCase))
            {
                throw new UdbApiException(response.AuthStatus, response.AuthStatus, false);
            }
        }
    }

    /// <summary>
    /// The check of THandler for a call made from one area of the app: the error it finds is
    /// thrown as specific to that area, for the area to show rather than the general error.
    /// </summary>
    public sealed class UdbAreaSpecificErrorHandler<THandler> : UdbApiErrorHandler where THandler : UdbApiErrorHandler, new()
    {
        private readonly THandler _handler = new THandler();

        public new static UdbAreaSpecificErrorHandler<THandler> Instance { get; } = new UdbAreaSpecificErrorHandler<THandler>();

        public override void ValidateError(ElriliaAuthResponse response)
        {
            try
            {
                _handler.ValidateError(response);
            }
            catch (UdbApiException exception) when (!exception.IsAreaSpecific)
            {
                throw new UdbApiException(exception.Message, exception.Status, true);
            }
        }
    }
}
