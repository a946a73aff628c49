namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbRevolvingAccount
    {
        public string AccountName { get;  set; }
        public int Percentage { get; set; }
        public decimal Limit { get; set; }
        public decimal Used { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Arguments run limit, then used. Percentage is not set here and stays 0.
        /// </summary>
        public UdbRevolvingAccount(string name, decimal limit, decimal used, string status)
        {
            AccountName = name;
            Limit = limit;
            Used = used;
            Status = status;
        }
    }
}
