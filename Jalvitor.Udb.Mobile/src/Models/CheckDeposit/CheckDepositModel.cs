/*
 * Carries a check deposit's input: the target account's index, id and nickname, both check images
 * as bytes, and the amount as text; every property is write-only.
 */
namespace Jalvitor.Udb.Mobile.Models.CheckDeposit
{
    public sealed class CheckDepositModel
    {
        #region Properties
        public int DepositToAccountNumberIndex { private get; set; }
        public byte[] FrontCheckImg { private get; set; }
        public byte[] BackCheckImg { private get; set; }
        public string AccountId { private get; set; }
        public string AccountNickname { private get; set; }
        public string Amount { private get; set; }
        #endregion
    }
}
