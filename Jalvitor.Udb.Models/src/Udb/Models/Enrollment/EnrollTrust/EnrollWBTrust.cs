/*
 * Describes a trust for enrollment. TrustCertificate holds the trust's name, taxpayer id and
 * types, and its formation date. It also nests a PowerOfTrustees whose eight flags mark which acts
 * the trustees may take, such as selling securities, keeping margin accounts and trading options.
 */
using System;

namespace Jalvitor.Udb.Models.Enrollment.EnrollTrust
{
    public sealed class PowerOfTrustees
    {
        #region Properties
        public bool SellSecurities { get; set; }

        public bool BehalfTrust { get; set; }

        public bool TransferAssets { get; set; }

        public bool MaintainMarginAccounts { get; set; }

        public bool EngageCallOptions { get; set; }

        public bool EngageCallWriting { get; set; }

        public bool EngagePutOptions { get; set; }

        public bool EngageSellSpread { get; set; }
        #endregion
    }

    public sealed class TrustCertificate
    {
        #region Properties
        public string trustCertificateName { get; set; }

        public string trustTaxPayerId { get; set; }

        public string taxPayerType { get; set; }

        public string trustTypeName { get; set; }

        public string trustTaxPayerIdOwnerType { get; set; }

        public DateTime? formationDate { get; set; }

        public PowerOfTrustees powerOfTrustees { get; set; }
        #endregion
    }
}
