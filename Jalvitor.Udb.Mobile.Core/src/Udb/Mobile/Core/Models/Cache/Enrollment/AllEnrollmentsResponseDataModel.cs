using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Enrollment.YourApplications;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment
{
    /// <summary>
    /// The user's applications as the enrollment keeps them: each one's id, whether it can be
    /// continued, and its product category (the kind of application: CD, SDT, MP).
    /// </summary>
    public sealed class AllEnrollmentsResponseDataModel
    {
        public AllEnrollmentsResponseDataModel() { }

        public AllEnrollmentsResponseDataModel(IEnumerable<AllApplicationsResponse> applications)
        {
            Applications = (applications ?? Enumerable.Empty<AllApplicationsResponse>()).Select(a => new EnrollmentApplicationDataModel
            {
                ApplicationID = a.ApplicationId,
                CanContinue = new EnrollmentValue<bool> { Value = a.CanContinue },
                ProductCategory = a.TypeOfApplication
            }).ToList();
        }

        public List<EnrollmentApplicationDataModel> Applications { get; set; }
    }

    public sealed class EnrollmentApplicationDataModel
    {
        public Guid? ApplicationID { get; set; }
        public EnrollmentValue<bool> CanContinue { get; set; }
        public string ProductCategory { get; set; }
    }

    /// <summary>An application's value as the enrollment's list carries it.</summary>
    public sealed class EnrollmentValue<T>
    {
        public T Value { get; set; }
    }
}
