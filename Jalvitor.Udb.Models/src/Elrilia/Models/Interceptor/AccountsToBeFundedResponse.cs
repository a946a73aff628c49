/*
 * An account awaiting funding as received. Every property except AccountNumber has a private
 * getter, so outside code can set the others but can read only AccountNumber.
 */
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Elrilia.Models.Interceptor
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public class AccountsToBeFundedResponse
    {
        public string AccountId { set; private get; }
        public string AccountNumber { get; set; }
        public string Name { set; private get; }
        public string NickName { set; private get; }
        public string AccountType { set; private get; }
        public string ProductType { set; private get; }
        /// <summary>
        /// Plain int, so a missing value reads as 0.
        /// </summary>
        public int DaysRemainigToClose { set; private get; }
        public string LabelToDisplay { set; private get; }
        public string AccountTypeCode { set; private get; }
    }
}
