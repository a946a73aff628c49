/*
 * Defines two closed sets of values built on Enumeration: OriginType with two origins, and
 * UserIdentityStatus with six outcomes of loading or creating a user identity. Each value is a
 * public static readonly field that GetAll can find. Private constructors stop any other instances
 * being made. The Description attributes carry display text that is separate from Name.
 */
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class OriginType : Enumeration
    {
        [Description("JalvitorFinancialPortal")]
        public static readonly OriginType JalvitorFinancialPortal = new OriginType(1, "JalvitorFinancialPortal");

        /// <summary>
        /// This Description differs from the Name "Mobile", so code that reads the attribute gets
        /// different text than code that reads Name.
        /// </summary>
        [Description("SitecorePortal Mobile App")]
        public static readonly OriginType Mobile = new OriginType(2, "Mobile");

        private OriginType(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Ids 1 to 6 match the number that opens each Description. Equals and CompareTo use these Ids,
    /// so changing one changes both equality and ordering.
    /// </summary>
    public sealed class UserIdentityStatus : Enumeration
    {
        [Description("1 - Identity Found")]
        public static readonly UserIdentityStatus IdentityFound = new UserIdentityStatus(1, "IdentityFound");

        [Description("2 - No Identity Can Exist")]
        public static readonly UserIdentityStatus NoIdentityCanExist = new UserIdentityStatus(2, "NoIdentityCanExist");

        [Description("3 - Identity Load Error")]
        public static readonly UserIdentityStatus IdentityLoadError = new UserIdentityStatus(3, "IdentityLoadError");

        [Description("4 - No Identity Found But Candidate")]
        public static readonly UserIdentityStatus NoIdentityFoundButCandidate = new UserIdentityStatus(4, "NoIdentityFoundButCandidate");

        [Description("5 - Identity Create Error")]
        public static readonly UserIdentityStatus IdentityCreateError = new UserIdentityStatus(5, "IdentityCreateError");

        [Description("6 - Identity Was Created")]
        public static readonly UserIdentityStatus IdentityWasCreated = new UserIdentityStatus(6, "IdentityWasCreated");

        private UserIdentityStatus(int id, string name) : base(id, name)
        {
        }
    }
}
