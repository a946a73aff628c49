/*
 * Extends PersonAbout with the applicant's trading affiliations, kept as a sequence that stays
 * null until assigned.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    public class TradingPersonAbout : PersonAbout
    {
        private IEnumerable<TradingAffiliationSave> affiliationsValue;

        public IEnumerable<TradingAffiliationSave> Affiliations { get { return affiliationsValue; } set { affiliationsValue = value; } }
    }
}
