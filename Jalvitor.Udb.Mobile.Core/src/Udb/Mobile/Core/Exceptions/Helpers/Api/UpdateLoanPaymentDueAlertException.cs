using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A loan payment due alert could not be updated: the back end's answer is the inner exception.
    /// </summary>
    public sealed class UpdateLoanPaymentDueAlertException : BaseFeException
    {
        public UpdateLoanPaymentDueAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
