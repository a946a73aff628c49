using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A low balance alert could not be updated: the back end's answer is the inner exception.
    /// </summary>
    public sealed class UpdateLowBalanceAlertException : BaseFeException
    {
        public UpdateLowBalanceAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
