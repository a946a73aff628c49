/*
 * Declares the inputs of a password change: the old and new password as strings, plus a Guid token
 * sent with them.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    using System;

    public sealed class UdbPasswordChangeViewModel
    {
        public string OldPassword
        {
            set
            {
            }
        }

        public string NewPassword
        {
            set
            {
            }
        }

        public Guid Token
        {
            set
            {
            }
        }
    }
}
