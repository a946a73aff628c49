using System.Linq;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// The applicant the results screen shows: the submitted application (standardized) and the
    /// person (the application's first applicant, with its personal information).
    /// </summary>
    public sealed partial class CurrentActiveApplicant
    {
        public Application Application { get; set; }
        public ApplicantPerson Person { get; set; }

        /// <summary>The person's personal information (its first co-applicant entry).</summary>
        public ApplicantPerson PersonalInformation => Person?.PersonalInformation ?? Person;

        /// <summary>The application's first applicant.</summary>
        public ApplicantPerson FirstPerson() => Application?.Applicant?.FirstOrDefault() ?? Person;

        /// <summary>
        /// The products the application orders, and the bundling application it goes on with (the
        /// one kept, else none).
        /// </summary>
        public (ProductType[], CurrentBundlingApplication) GetBundleApplication(CurrentBundlingApplication bundlingApplication)
            => ((Application?.Products ?? new System.Collections.Generic.List<ProductOrder>()).Select(order => order.Product).ToArray(), bundlingApplication);

        /// <summary>A person's methods read the applicant's application and person through the person.</summary>
        public static implicit operator ApplicantPerson(CurrentActiveApplicant applicant)
        {
            if (applicant?.Person == null)
                return null;
            applicant.Person.Application ??= applicant.Application;
            return applicant.Person;
        }
    }
}
