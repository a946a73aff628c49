using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbSaveSecurityQuestionsResponse
    {
        public bool Ok
        {
            set
            {
            }
        }

        /// <summary>
        /// Both tokens are non-nullable Guids, so an absent value shows up as Guid.Empty, not null.
        /// </summary>
        public Guid Token
        {
            set
            {
            }
        }

        public Guid UnlockAccountRequestToken
        {
            set
            {
            }
        }
    }
}
