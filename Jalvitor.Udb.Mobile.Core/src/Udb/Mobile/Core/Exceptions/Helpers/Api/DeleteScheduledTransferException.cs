using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// A scheduled transfer could not be deleted: the back end's answer is the inner exception.
    /// </summary>
    public sealed class DeleteScheduledTransferException : BaseFeException
    {
        public DeleteScheduledTransferException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
