/*
 * Describes one deposit risk: severity, plain and localized text, and flags for confirming,
 * fixing, overriding and user acceptance, plus inherited session fields.
 */
namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    public sealed class RiskFactor : RemoteDepositResponse
    {
        public string Severity { get; set; }

        public string RiskFactorDescription { get; set; }

        public string RiskFactorLocalizedDescription { get; set; }

        public bool IsConfirmable { get; set; }

        public bool IsFixable { get; set; }

        public bool CanBeOverridden { get; set; }

        public bool AcceptedByUser { get; set; }
    }
}
