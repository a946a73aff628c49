/*
 * Sends the enrollment screens' person, affiliation and applicant calls to services resolved from
 * the app's container at each call, always for the applicant that TrustedDeviceService keeps.
 * AppEnrollmentClient holds one EnrollmentClient, and its single EnrollmentClientService makes the
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>
        /// The enrollment's client: its service of the application's person and affiliations.
        /// </summary>
        public static EnrollmentClient AppEnrollmentClient { get; } = new EnrollmentClient();

        public sealed class EnrollmentClient
        {
            public EnrollmentClientService EnrollmentService { get; } = new EnrollmentClientService();
        }

        /// <summary>
        /// The application's person, its affiliations and its applicants, over the enrollment's services
        /// of the app's container; the applicant is the one the enrollment keeps (TrustedDeviceService).
        /// </summary>
        public sealed class EnrollmentClientService
        {
            /// <summary>
            /// With no applicant kept, this is Guid.Empty, and the saves send that as the applicant
            /// id.
            /// </summary>
            private static Guid ApplicantId => ViewModels.TrustedDeviceService.ApplicantPerson?.ApplicantId ?? Guid.Empty;

            public Task<ApplicationSaveAboutResponse> SavePersonAsync(Guid applicationId, PersonBasicInformation person)
                => AppContainer.Instance.Resolve<IEnrollApiHandler>().SaveUserAdditionalInformation(applicationId, ApplicantId, person)();

            public Task<ApplicationSaveAboutResponse> SavePersonalAffiliationsAsync(Guid applicationId, PersonBasicInformation person, List<TradingAffiliationSave> affiliations)
                => AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IEnrollTradingService>().SaveAffiliations(applicationId, ApplicantId, person, affiliations, CancellationToken.None);

            public async Task<ApplicantPerson> GetApplicantPerson(Guid applicationId)
            {
                var applicants = await AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IEnrollApplicantService>().GetApplicants(applicationId, CancellationToken.None);
                // Prefers the applicant whose id matches the kept one and otherwise takes the
                // first listed: for applicants [A, B] and a kept id of B it returns B, and for an
                // unmatched id it returns A. A null or empty list gives null.
                return applicants?.FirstOrDefault(applicant => applicant.ApplicantId == ApplicantId) ?? applicants?.FirstOrDefault();
            }
        }
    }
}
