/*
 * Holds an applicant's occupation, country, marital status, dependents, employment flag, promo
 * code, security word and hint, plus an Employment record. The class is not sealed, and it serves
 * as the base of TradingPersonAbout.
 */
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    public class PersonAbout
    {
        private string occupationValue;
        private string countryValue;
        private string maritalStatusValue;
        private int dependentsValue;
        private bool employedValue;
        private string promoCodeValue;
        private string securityWordValue;
        private string securityWordHintValue;
        private Employment employmentValue;

        public string Occupation { get { return occupationValue; } set { occupationValue = value; } }
        public string Country { get { return countryValue; } set { countryValue = value; } }
        public string MaritalStatus { get { return maritalStatusValue; } set { maritalStatusValue = value; } }
        /// <summary>
        /// Dependents defaults to 0, so no answer and zero dependents look the same.
        /// </summary>
        public int Dependents { get { return dependentsValue; } set { dependentsValue = value; } }
        public bool Employed { get { return employedValue; } set { employedValue = value; } }
        public string PromoCode { get { return promoCodeValue; } set { promoCodeValue = value; } }
        public string SecurityWord { get { return securityWordValue; } set { securityWordValue = value; } }
        public string SecuryWordHint { get { return securityWordHintValue; } set { securityWordHintValue = value; } }
        /// <summary>
        /// Null until assigned, since nothing here creates an Employment, so readers must check for
        /// null.
        /// </summary>
        public Employment Employment { get { return employmentValue; } set { employmentValue = value; } }
    }
}
