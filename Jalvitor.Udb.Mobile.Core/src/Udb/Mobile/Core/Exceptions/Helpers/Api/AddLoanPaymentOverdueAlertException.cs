using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A loan payment overdue alert could not be added: the back end's answer is the inner exception.
    /// </summary>
    public sealed class AddLoanPaymentOverdueAlertException : BaseFeException
    {
        public AddLoanPaymentOverdueAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
