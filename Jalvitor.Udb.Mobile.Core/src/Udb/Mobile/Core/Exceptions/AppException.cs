using System;

namespace Jalvitor.Udb.Mobile.Core.Exceptions
{
    /// <summary>
    /// A failure of the app itself (not of a call to the bank's API), shown with the error modal.
    /// </summary>
    public class AppException : Exception
    {
    }
}
