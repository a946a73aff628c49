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
        /// <summary>
        /// A wire's lines: the beneficiary's name and memo, the receiving bank's name, its routing
        /// number (the bank's ABA) and the statement the bank gives for the beneficiary.
        /// </summary>
        public string PrimaryName { get; set; }
        public string MemoLine { get; set; }
        public string CalnezoFederalBankName { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string CalnezoFederalRouting => WireCheckBankABA;
        public string BeneficiaryBankuStatement { get; set; }
    }
}
