using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    public sealed class SingleDepositResponse : RemoteDepositResponse
    {
        public string BatchId { get; set; }

        public List<DepositItem> DepositItems { get; set; }

        /// <summary>
        /// True only when no risk factor on any item has Severity equal to the Error enum name; a
        /// null DepositItems or null RiskFactors list throws instead of returning.
        /// </summary>
        public bool CanPostDepositBatch
        {
            get
            {
                bool ret;

                // Severity is compared as an exact, case-sensitive string against the enum name,
                // so "error" would not block posting.
                if (DepositItems
                    .SelectMany(i => i.RiskFactors)
                    .Where(i => i.Severity == RemoteDepositSeverity.Error.ToString())
                    .Count() > 0)
                {
                    ret = false;
                }
                else
                {
                    ret = true;
                }

                return ret;
            }
        }
    }
}
