/*
 * Describes one beneficiary: name, tax id, spouse flag, id, type, birth date, and primary and
 * contingent percentage shares.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed partial class Beneficiary
    {
        public string Name { get; set; }

        public string TaxId { get; set; }

        public bool Spouse { get; set; }

        public int BeneficiaryId { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Percentages are ints, so a share such as 33.5 cannot be held.
        /// </summary>
        public int PrimaryPercentage { get; set; }

        public int ContingentPercentage { get; set; }

        public System.DateTime BirthDate { get; set; }
    }
}
