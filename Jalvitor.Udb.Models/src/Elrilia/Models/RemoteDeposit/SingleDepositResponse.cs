/*
 * Holds a deposit batch reply and derives its outcome from its items' risk factors. The private
 * Risk getter takes the first factor in item order and feeds the severity and description getters.
 * CanPostDepositBatch instead scans every factor for Error severity, and IsSucceded needs items
 * present and that scan passing. The derived getters are JsonIgnore, so serialization writes only
 * BatchId, DepositItems, RiskFactorType, CanPostDepositBatch and the session fields.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    public sealed class SingleDepositResponse : RemoteDepositResponse
    {
        public string BatchId { get; set; }

        public List<DepositItem> DepositItems { get; set; }

        /// <summary>
        /// The first risk factor found on the deposit's checks, if any.
        /// </summary>
        private RiskFactor Risk => DepositItems?.Where(i => i.RiskFactors != null).SelectMany(i => i.RiskFactors).FirstOrDefault();

        /// <summary>
        /// Accepted: the back end answered with the deposit's items and none of them blocks the batch.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public bool IsSucceded => DepositItems != null && CanPostDepositBatch;
        /// <summary>
        /// The first factor may be a warning even when a later one is an error: for items [null
        /// factors, [Warning, Error]] this returns Warning.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string RiskFactorResult => Risk?.Severity;
        public string RiskFactorType { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string Description => Risk?.RiskFactorDescription;
        [Newtonsoft.Json.JsonIgnore] public string LocalizedDescription => Risk?.RiskFactorLocalizedDescription;
        [Newtonsoft.Json.JsonIgnore] public string DepositTransactionNo => BatchId;
        [Newtonsoft.Json.JsonIgnore] public string ResponseErrorMessage => Risk?.RiskFactorDescription;

        public bool CanPostDepositBatch
        {
            get
            {
                bool ret;

                // Severity is compared to the enum's name with ==, which is case-sensitive:
                // severities [Warning, Error] give false, while [Warning] or [error] give true.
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
