/*
 * Holds the details of a transfer-only account: whether it still awaits verification, the id of
 * its external account and its status text. Each is a plain field behind a property, and
 * UdbAccountDetails carries one as its TransferOnlyAccountDetails.
 */
using Jalvitor.Udb.Models.Accounts.Interfaces;
using System.ComponentModel.DataAnnotations;
using JsonAttributes = Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class TransferOnlyDetails:IHasStatus
    {

        private bool pendingVerificationValue;
        public bool PendingVerification
        { 
            get
            {
                return pendingVerificationValue;
            }

            set
            {
                pendingVerificationValue = value;
            }
        }

        private long externalAccountIdValue;
        public long ExternalAccountId
        { 
            get
            {
                return externalAccountIdValue;
            }

            set
            {
                externalAccountIdValue = value;
            }
        }

        /// <summary>
        /// Left unset, Status is null, ExternalAccountId is 0 and PendingVerification is false.
        /// </summary>
        private string statusValue;
        public string Status
        { 
            get
            {
                return statusValue;
            }

            set
            {
                statusValue = value;
            }
        }
    }
}
