/*
 * Carries what a remote deposit call sends: user, brand, depositor IP, session id and token, batch
 * id, client time and zone, device id and accounts, plus one check's fields. SingleDepositRequest
 * extends it.
 */
using System;

namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    public class RemoteDepositRequest
    {
        public int UserId { get; set; }
        public Enums.CalnezoBrand BrandId { get; set; }
        public string DepositorIpAddress { get; set; }
        public string SessionId { get; set; }
        public string SessionToken { get; set; }
        public string BatchId { get; set; }
        /// <summary>
        /// DateTime holds no zone offset, so the zone name travels as separate text.
        /// </summary>
        public DateTime LocalDateTime { get; set; }
        public string Timezone { get; set; }
        public string DeviceIdentifier { get; set; }
        public EnsentaAccount[] Accounts { get; set; }

        // The check of a batch deposit (the batch route takes these on the request itself).
        public string AccountNumber { get; set; }
        public decimal Amount { get; set; }
        public string CheckNumber { get; set; }
        public string RoutingNumber { get; set; }
        public string CheckConfirmation { get; set; }
        public string ExternalReferenceId { get; set; }
        public string RoomId { get; set; }
    }
}
