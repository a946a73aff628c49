/*
 * Holds a firm's trading settings: lists of bank account types and options rules, plus
 * hold-transfer and wash-trade policies.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Jalvitor.Udb.Models.Enums.Trading
{
    public sealed class Firm
    {
        public List<string> BankAccountTypes { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public List<string> OptionsRules { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// These two are single strings, not lists like the two above.
        /// </summary>
        public string HoldTransfers { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string WashtradePolicy { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
