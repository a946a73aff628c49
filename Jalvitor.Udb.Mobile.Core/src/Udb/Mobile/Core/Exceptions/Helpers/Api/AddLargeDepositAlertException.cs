using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A large deposit alert could not be added: the back end's answer is the inner exception.
    /// </summary>
    public sealed class AddLargeDepositAlertException : BaseFeException
    {
        public AddLargeDepositAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
