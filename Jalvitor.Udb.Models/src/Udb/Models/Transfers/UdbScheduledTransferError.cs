/*
 * Describes an exception that names the failing account by internal id, external id or number. Its
 * ErrorMessage is a separate property from Exception.Message.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using System;

    public sealed class UdbScheduledTransferError : Exception
    {
        public int? AccountId { get; set; }

        public long? ExternalAccountId { get; set; }

        public string AccountNumber { get; set; }

        public string ErrorMessage { get; set; }
    }
}
