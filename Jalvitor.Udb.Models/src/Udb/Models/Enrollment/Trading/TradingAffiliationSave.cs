/*
 * Holds an applicant's trading affiliations in the flat form used to save them: six string fields
 * that match TradingAffiliation's catalog fields, the application's keys, and one
 * TradingAffiliation each for employment, director and political affiliations.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    public sealed class TradingAffiliationSave
    {
        public string Name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Plain text here, whereas TradingAffiliation types this field as
        /// TradingSecuritiesPersonalAffiliation; CompanyTitleName below is also text here but a
        /// CompanyTitle there.
        /// </summary>
        public string AffiliationTypeName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string CountryCode { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string Entity { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string CompanySymbol { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string CompanyTitleName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The applicant's affiliations as the personal affiliations screen saves them: the application's
        /// keys and its employment, director and political affiliations.
        /// </summary>
        public string docuSignAccountNumber { get; set; }
        public string enrollmentExternalKey { get; set; }
        public string identityExternalKey { get; set; }
        /// <summary>
        /// A Guid, so unlike the string keys beside it, it can never be null.
        /// </summary>
        public System.Guid referenceNumber { get; set; }
        public string applicationEntitlementSet { get; set; }
        /// <summary>
        /// These three are separate references and each may be null, since this model creates none
        /// of them.
        /// </summary>
        public TradingAffiliation affiliationEmployment { get; set; }
        public TradingAffiliation affiliationDirector { get; set; }
        public TradingAffiliation affiliationPolitical { get; set; }
    }
}
