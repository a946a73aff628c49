using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A loan payment due alert could not be added: the back end's answer is the inner exception.
    /// </summary>
    public sealed class AddLoanPaymentDueAlertException : BaseFeException
    {
        public AddLoanPaymentDueAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
