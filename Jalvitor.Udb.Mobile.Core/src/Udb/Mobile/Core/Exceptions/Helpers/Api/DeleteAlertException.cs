using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api
{
    /// <summary>
    /// An alert could not be removed: the back end's answer is the inner exception.
    /// </summary>
    public sealed class DeleteAlertException : BaseFeException
    {
        public DeleteAlertException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }
    }
}
