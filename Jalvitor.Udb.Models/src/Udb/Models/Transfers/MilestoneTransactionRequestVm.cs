/*
 * Describes moving an amount between two milestones of an account, with the sending and receiving
 * accounts, a reference, the amount type and the payment date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Transfers
{
    public class MilestoneTransactionRequestVm
    {
        /// <summary>
        /// Of the Required members, only this string can fail validation, on a null, empty or
        /// whitespace-only value.
        /// </summary>
        [Required]
        public string AccountNumber { get; set; }
        /// <summary>
        /// Required never fails for these value types; Guid.Empty and zero still validate.
        /// </summary>
        [Required]
        public Guid FromMilestoneId { get; set; }
        [Required]
        public Guid ToMilestoneId { get; set; }
        [Required]
        public decimal Amount { get; set; }
        public string SendingAccountNo { get; set; }
        public string ReceivingAccountNo { get; set; }
        public string ReferenceNumber { get; set; }
        public AmountOptions AmountType { get; set; }
        public DateTime PaymentDate { get; set; }
    }
}
