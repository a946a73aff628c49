/*
 * Holds four nullable yes/no authorizations (tax lien, power of attorney, court order, pledged
 * collateral), where null leaves the answer unset.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed partial class AuthorizationsOther
    {
        public System.Nullable<bool> TaxLien { get; set; }

        public System.Nullable<bool> PowerAttorney { get; set; }

        public System.Nullable<bool> CourtOrderRequired { get; set; }

        public System.Nullable<bool> PledgedCollateral { get; set; }
    }
}
