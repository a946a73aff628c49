using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A large deposit alert could not be updated: the back end's answer is the inner exception.
    /// </summary>
    public sealed class UpdateLargeDepositAlertException : BaseFeException
    {
        public UpdateLargeDepositAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
