namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    public sealed class SingleDepositRequest : RemoteDepositRequest
    {
        /// <summary>
        /// A position index into the inherited Accounts array, not an account number.
        /// </summary>
        public int DepositToAccountNumberIndex { get; set; }

        public decimal Amount { get; set; }

        public string FrontBase64Image { get; set; }

        public string BackBase64Image { get; set; }

        public string AccountNickname { get; set; }

        public string AccountId { get; set; }

        /// <summary>
        /// Whether the check is still at hand (the confirmation screen carries it).
        /// </summary>
        public bool CheckPresent { get; set; }

        /// <summary>
        /// Risk factors returned earlier, sent back with their user acceptance flags.
        /// </summary>
        public RiskFactor[] Warnings { get; set; }
    }
}
