/*
 * Password reset input; [Required] rejects null or empty strings, but the non-nullable Guid tokens
 * always pass it, even Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.ForgotPassword.Request;

public sealed class ResetPasswordRequest
{
    [Required]
    public string NewPassword { get; set; }

    [Required]
    public string Username { get; set; }

    [Required]
    public Guid ValidateAnswerToken { get; set; }

    [Required]
    public Guid UnlockAccountRequestToken { get; set; }
}
