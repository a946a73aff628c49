using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models
{
    /// <summary>
    /// An owner of an application started on the bank's website.
    /// </summary>
    public sealed class LaunchApplicationRequest
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MemberNumber { get; set; }
    }

    /// <summary>
    /// An application the website started: the id its address ends with.
    /// </summary>
    public sealed class LaunchApplicationData
    {
        public Guid ApplicationID { get; set; }
    }

    /// <summary>
    /// The account an application opens: its product, its owner and co-owner, and its legal entity's kind.
    /// </summary>
    public sealed class AccountData
    {
        public string ProductCode { get; set; }
        public string OwnerEmail { get; set; }
        public string OwnerFirstName { get; set; }
        public string OwnerLastName { get; set; }
        public string OwnerMemberNumber { get; set; }
        public string CoOwnerEmail { get; set; }
        public string CoOwnerFirstName { get; set; }
        public string CoOwnerLastName { get; set; }
        public string CoOwnerMemberNumber { get; set; }
        public int LegalEntityTypeProductGroupAssociationId { get; set; }
    }

    /// <summary>
    /// The user's account as the application in progress holds it.
    /// </summary>
    public sealed class UserAccountModel
    {
        public AccountData AccountData { get; set; }
    }

    /// <summary>
    /// What the website's launch is sent: the owners and the account.
    /// </summary>
    public sealed class LaunchApplicationBody
    {
        public List<LaunchApplicationRequest> Owners { get; set; }
        public AccountData AccountData { get; set; }
    }
}
