using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The invest side of a transfer.
    /// </summary>
    public static class InvestAccountHelper
    {
        /// <summary>
        /// The invest transfer of a frequency (its id is the frequency's place in
        /// <see cref="TransferFrequencyType"/>), with no withholdings, dividend choice or pay date.
        /// </summary>
        public static Task<InvestTransferModel> GetInvestTransferFrequencyModel(int frequencyId)
            => Task.FromResult(new InvestTransferModel { Frequency = (TransferFrequencyType)frequencyId });
    }
}
