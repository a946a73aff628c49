using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    /// <summary>
    /// Not sealed: ElriliaAuthInstitution derives from it, and that derived class hides
    /// ProviderAccountId.
    /// </summary>
    public class ElriliaBankInstitution
    {
        /// <summary>
        /// A string here, but an int in ElriliaBankAuthRequest.
        /// </summary>
        public string BankId { set; private get; }
        public string Name { set; get; }
        /// <summary>The institution's name as the screens show it.</summary>
        [Newtonsoft.Json.JsonIgnore] public string DisplayName => Name;
        /// <summary>The institution's id and name under the names the bank search reads, and whether it is under maintenance.</summary>
        [Newtonsoft.Json.JsonIgnore] public string InstitutionId => BankId;
        [Newtonsoft.Json.JsonIgnore] public string InstitutionName => Name;
        public bool IsUnderMaintenance { get; set; }
        public IEnumerable<ElriliaBankForm> Forms { set; private get; }
        public string Url { set; private get; }
        public string Logo { set; private get; }
        public string CountryISOCode { set; private get; }
        public bool IsLocal { set; private get; }
        public string ForgetPasswordUrl { set; private get; }
        public int ProviderAccountId { set; private get; }
        public FastlinkFlow FastlinkFlow { set; private get; }
    
        /// <summary>The linked member's site and the institution's identity in the aggregation.</summary>
        public System.Guid? SSOLibertySiteGuid { get; set; }
        public System.Guid? IdentityGuid { get; set; }
    }
}
