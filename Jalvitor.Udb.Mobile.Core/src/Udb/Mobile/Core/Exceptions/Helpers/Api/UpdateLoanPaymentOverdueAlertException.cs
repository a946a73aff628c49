using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A loan payment overdue alert could not be updated: the back end's answer is the inner exception.
    /// </summary>
    public sealed class UpdateLoanPaymentOverdueAlertException : BaseFeException
    {
        public UpdateLoanPaymentOverdueAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
