using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbSaveSecurityQuestionsResponse
    {
        /// <summary>
        /// Whether the questions were saved, and the failure when the save failed.
        /// </summary>
        public bool? Response { get; set; }
        public Exception Exception { get; set; }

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
