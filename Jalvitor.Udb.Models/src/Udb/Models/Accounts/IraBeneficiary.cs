/*
 * Records one beneficiary of a tax plan: Cif, plan code, key, level, name, share and relationship.
 * Percent is an int, so shares are whole percentages, and BirthDate may be null.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    using Jalvitor.Udb.Models.Beneficiary.Enums;
    using Jalvitor.Udb.Models.Accounts.Enums;
    using Jalvitor.Udb.Models.Enums;
    using System;

    public sealed class IraBeneficiary
    {
        public string Cif { get; set; }
        public IraPlanCode PlanCode { get; set; }
        public string Key { get; set; }
        public TaxPlanBeneficiaryLevel Level { get; set; }
        public string Name { get; set; }
        public int Percent { get; set; }
        public DateTime? BirthDate { get; set; }
        public string RelationshipId { get; set; }
    }
}
