using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System.Collections.Generic;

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

        /// <summary>
        /// The value kept under the key in the application's properties (Application.Properties);
        /// reading a key that holds none throws KeyNotFoundException.
        /// </summary>
        object this[string key]
        {
            get => Xamarin.Forms.Application.Current.Properties[key];
            set => Xamarin.Forms.Application.Current.Properties[key] = value;
        }
    }
}
