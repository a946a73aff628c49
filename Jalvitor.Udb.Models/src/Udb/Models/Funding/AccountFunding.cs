using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Funding
{
    /// <summary>
    /// Identifies the user whose account is being funded, with a display name whose meaning depends
    /// on UserSubType.
    /// </summary>
    public sealed class AccountFunding
    {
        /// <summary>
        /// Usually, it contains the AccountReference number of the associated User
        /// </summary>
        public string Id { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Specifies the UserSubType of the associated User
        /// </summary>
        public UserSubType UserSubType { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// It'll represent the FirstName of the User (if he's an Entity or a Retail user)
        /// or the business name (if the user is of type Pure Business or BPV)
        /// </summary>
        public string Name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
