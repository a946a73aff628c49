/*
 * Carries a forgotten-password one-time code to check, with its delivery method, password token,
 * user name and optional remember-device choice.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbForgotPasswordOtpValidationRequest : Device
{
    public OtpDeliveryMethod AuthenticationMethod { get; set; }
    
    public Guid PasswordToken { get; set; }
    
    public string UserName { get; set; }
    
    /// <summary>
    /// Only a code of exactly six characters passes validation.
    /// </summary>
    [Required]
    [StringLength(6, MinimumLength = 6)]
    public string OTP { get; set; }
    
    public bool? RememberDevice { get; set; }
}
