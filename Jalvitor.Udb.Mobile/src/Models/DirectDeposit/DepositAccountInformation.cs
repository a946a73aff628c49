using System.Linq;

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

        /// <summary>
        /// The account and its share, as the request details list it.
        /// </summary>
        public override string ToString() => $"{AccountName} {Distribution}";

        /// <summary>
        /// Masks the account's number in its name: every digit but the last four is shown as '*'.
        /// </summary>
        public void MaskAccountName()
        {
            var digits = AccountName?.Count(char.IsDigit) ?? 0;
            if (digits <= 4)
                return;
            var seen = 0;
            AccountName = new string(AccountName.Select(c => char.IsDigit(c) && ++seen <= digits - 4 ? '*' : c).ToArray());
        }
    }
}
