using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    public sealed partial class ApplicationInformation
    {
        /// <summary>Whether the application adds a product to an existing customer's (a product link).</summary>
        public bool IsProductLink() => Type == Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationType.ProductLink;

        /// <summary>Boarding and decision of a new application: boarding while its account's status is "0", done at "1".</summary>
        public (BoardingEnum, DecisionStatusEnum) GetStatusFromNewAppAndDecision()
            => (BoardingOf(Account?.Status), Decision?.Status.ToDecisionStatusEnum() ?? default);

        /// <summary>Boarding and decision of a product link: its account's status and its decision.</summary>
        public (BoardingEnum, DecisionStatusEnum) GetStatusFromProductLink()
            => (BoardingOf(Account?.Status), Decision?.Status.ToDecisionStatusEnum() ?? default);

        static BoardingEnum BoardingOf(string status)
            => status == "0" ? BoardingEnum.BOARDING : status == "1" ? BoardingEnum.COMPLETED : BoardingEnum.NOT_STARTED;
    }
}
