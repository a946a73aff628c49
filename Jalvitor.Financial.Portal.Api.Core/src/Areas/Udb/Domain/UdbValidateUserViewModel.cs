using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;

public sealed class UdbValidateUserViewModel
{
    /// <summary>
    /// Defaults describe a user not found with an empty message.
    /// </summary>
    public bool UserExists { get; set; } = false;
    
    public string Message { get; set; } = String.Empty;

    /// <summary>The login name checked and the brand it is asked for; the refusal's reason is the message.</summary>
    public string CID { get; set; }

    public string BrandCode { get; set; }

    public string FailureReason => Message;
}
