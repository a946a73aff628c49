/*
 * Password token, masked phone, and flags; HasSecurityQuestions alone can be null, unlike
 * HasPhoneNumber.
 */
using System;

namespace Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

public sealed class GetPasswordTokenResponse
{
    public Guid PasswordToken { get; set; }

    public string MaskedPhone { get; set; }

    public bool? HasSecurityQuestions { get; set; }

    public bool HasPhoneNumber { get; set; }
}
