using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A large withdrawal alert could not be updated: the back end's answer is the inner exception.
    /// </summary>
    public sealed class UpdateLargeWithdrawalAlertException : BaseFeException
    {
        public UpdateLargeWithdrawalAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
