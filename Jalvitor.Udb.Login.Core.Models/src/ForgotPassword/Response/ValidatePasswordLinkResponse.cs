/*
 * User identity, phone, masked email and two Guid tokens; UserId is a string here, not an int.
 */
using System;

namespace Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

public sealed class ValidatePasswordLinkResponse
{
    public string UserId { get; set; }

    public string Username { get; set; }

    public string PhoneNumber { get; set; }

    public string MaskedEmail { get; set; }

    public Guid Token { get; set; }

    public Guid ValidationToken { get; set; }
}
