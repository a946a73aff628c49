/*
 * OTP input; [Required] cannot fail UserId, as an int is never null.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request;

public sealed class ValidateRegistrationOtpRequest
{
    [Required]
    public string Otp { get; set; }
    
    [Required]
    public int UserId { get; set; }
}
