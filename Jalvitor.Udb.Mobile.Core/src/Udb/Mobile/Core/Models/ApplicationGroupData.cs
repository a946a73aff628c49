using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Enrollment.Person;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A joint application's members: each member's name, tag and address, and the main applicant's.
    /// </summary>
    public sealed class ApplicationGroupData
    {
        public List<ApplicantMemberInfo> JointApplicantMemberInfoList { get; set; } = new List<ApplicantMemberInfo>();
        public ApplicantMemberInfo JointApplicantMainInfo { get; set; }
    }

    /// <summary>
    /// An applicant of the application: the name, the member's tag and the address.
    /// </summary>
    public sealed class ApplicantMemberInfo
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Btag { get; set; }
        public Address AddressInfo { get; set; }
        public Address AddressInformation { get => AddressInfo; set => AddressInfo = value; }
    }

    /// <summary>
    /// The membership application's look-ups: the states an address may name, from the enrollment's
    /// common service.
    /// </summary>
    public sealed class MembershipApplication
    {
        private readonly IEnrollCommonApiHandler _enrollCommonApiHandler;

        public MembershipApplication(IEnrollCommonApiHandler enrollCommonApiHandler) => _enrollCommonApiHandler = enrollCommonApiHandler;

        public async Task<StatesListDataModel> FetchAllStatesAsync()
            => new StatesListDataModel { Model = await _enrollCommonApiHandler.GetStatesDetails(CancellationToken.None)() };
    }
}
