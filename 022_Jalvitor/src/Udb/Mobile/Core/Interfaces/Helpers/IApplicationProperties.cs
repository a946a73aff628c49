using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Models.Profile;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IApplicationProperties
    {
        TradingFinancialInformation FinancialInformation { set; }
        string InvestmentProfile { set; }
        bool IsSecondaryApplicant { set; }
        string ProductName { set; }
        IEnumerable<ECMDisclosure> ECMDisclosure { set; }
        DetailDisclosure DetailDisclosure { set; }
        string TargetGoal { set; }
        bool IsEditWorkFlow { set; }
        ApplicantIdentificationPip ApplicantIdentificationPip { set; }
        List<string> ProductCode { set; }
        List<string> ProductCodes { set; }
    }
}
