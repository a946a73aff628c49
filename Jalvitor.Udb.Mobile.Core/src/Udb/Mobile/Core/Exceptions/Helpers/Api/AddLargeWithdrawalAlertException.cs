using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A large withdrawal alert could not be added: the back end's answer is the inner exception.
    /// </summary>
    public sealed class AddLargeWithdrawalAlertException : BaseFeException
    {
        public AddLargeWithdrawalAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
