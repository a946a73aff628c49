using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A low balance alert could not be added: the back end's answer is the inner exception.
    /// </summary>
    public sealed class AddLowBalanceAlertException : BaseFeException
    {
        public AddLowBalanceAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
