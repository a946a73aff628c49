/*
 * Flat, mutable property bag with no behavior; every member is an auto-property, so values are
 * only as valid as whoever sets them.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class RateWatchSettings
    {
        /// <summary>
        /// Amounts here are double rather than decimal, so arithmetic on them follows binary
        /// floating-point rounding.
        /// </summary>
        public double Appraised_Value__c { get; set; }

        public double Base_Loan_Amount__c { get; set; }

        public double Debt_To_Income_Ratio__c { get; set; }

        public string Loan_Purpose__c { get; set; }

        public string First_Name__c { get; set; }

        public string Last_Name__c { get; set; }

        public string Zip__c { get; set; }

        public double Sales_Price__c { get; set; }

        /// <summary>
        /// The score, units and similar values are held as strings, so no range or format check
        /// happens at this level.
        /// </summary>
        public string Representative_FICO__c { get; set; }

        public string Occupance__c { get; set; }

        public string Property_Type__c { get; set; }

        public string Units__c { get; set; }
        /// <summary>
        /// Members from here on have no suffixed names and carry rates and balances as strings;
        /// parsing them into numbers is left to callers.
        /// </summary>
        public string Name { get; set; }
        public string BoostRate { get; set; }
        public string NationalRate { get; set; }
        public string ApyTo { get; set; }
        public string ProdDescr { get; set; }
        public string ProdMinbalToearn { get; set; }
        public string ProdType { get; set; }
        public string ProdTypeDescr { get; set; }
    }
}
