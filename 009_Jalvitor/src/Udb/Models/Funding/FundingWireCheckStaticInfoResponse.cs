using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Funding
{
    /// <summary>
    /// Static wire and check details, each pairing an account address with its ABA routing number.
    /// </summary>
    public sealed class FundingWireCheckStaticInfoResponse
    {
        public string WireCheckBankAccountAddress { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// The property name is used as it stands; renaming it would change the serialized member
        /// name.
        /// </summary>
        public string WireCheckSDTccountAddress { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string WireCheckBankABA { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string WireCheckSDTABA { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
