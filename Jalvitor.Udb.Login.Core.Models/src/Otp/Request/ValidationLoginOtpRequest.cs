/*
 * Describes the input for checking a one-time code at login, extending Device. DataAnnotations
 * attributes check only the user name, authentication token and six-character code; the delivery
 * method, challenge token and remember flag carry no validation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Udb.Login.Core.Enums;
using OtpDeliveryMethod = Jalvitor.Financial.Portal.Api.Core.Domain.OtpDeliveryMethod;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request;

public sealed class ValidationLoginOtpRequest : Device
{
    public OtpDeliveryMethod AuthenticationMethod { get; set; }

    [Required]
    public string UserName { get; set; }

    /// <summary>
    /// Same name and type as the ChallengeToken on SignInResponse.
    /// </summary>
    public Guid ChallengeToken { get; set; }

    [Required]
    public Guid AuthenticationToken { get; set; }

    /// <summary>
    /// Exactly six characters: "123456" passes, "12345" fails. Required catches null, which
    /// StringLength lets through.
    /// </summary>
    [Required]
    [StringLength(6, MinimumLength = 6)]
    public string OTP { get; set; }

    public bool RememberDevice { get; set; }
}
