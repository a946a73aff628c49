namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    public sealed class DepositAccountInformation
    {
        #region Properties
        /// <summary>
        /// The split is held as text, not a number.
        /// </summary>
        public string Distribution { private get; set; }

        public string AccountName { private get; set; }
        #endregion
    }
}
