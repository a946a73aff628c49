/*
 * A flat record of one tax plan beneficiary, identified by Cif, plan code and Key, with its level,
 * name, percent, relationship and optional birth date.
 */
using System;
using IraPlanCode = Jalvitor.Udb.Models.Enums.IraPlanCode;
using TaxPlanBeneficiaryLevel = Jalvitor.Udb.Models.Beneficiary.Enums.TaxPlanBeneficiaryLevel;

namespace Jalvitor.Udb.Models.Beneficiary
{
    public sealed class GetTaxPlanBeneficiariesResponse
    {
        public string Cif { get; set; }
        public IraPlanCode PlanCode { get; set; }
        public string Key { get; set; }
        public TaxPlanBeneficiaryLevel Level { get; set; }
        public string Name { get; set; }
        public int Percent { get; set; }
        /// <summary>
        /// Nullable, so a missing birth date stays null.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public string RelationshipId { get; set; }
    }
}
