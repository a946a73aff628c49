/*
 * Reset-password result with the user id as text, username, phone number, a masked email and a
 * token.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbResetPasswordResponse
{
    public string UserId { get; set; }
    
    public string Username { get; set; }
    
    public string PhoneNumber { get; set; }
    
    public string MaskedEmail { get; set; }
    
    public Guid Token { get; set; }
}
