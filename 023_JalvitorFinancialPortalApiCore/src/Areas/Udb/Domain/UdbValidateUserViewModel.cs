using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;

public sealed class UdbValidateUserViewModel
{
    /// <summary>
    /// Defaults describe a user not found with an empty message.
    /// </summary>
    public bool UserExists { get; set; } = false;
    
    public string Message { get; set; } = String.Empty;
}
