/*
 * One-time code check request with user id and remember-device choice.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbValidateOtpRequest : Device
{
    public string Otp { get; set; }

    public int UserId { get; set; }

    public bool? RememberDevice { get; set; }

    private string _username;

    /// <summary>
    /// Trimmed on set and again on get, so " bob " is stored and read as "bob"; null stays null.
    /// </summary>
    public string UserName
    {
        get => _username?.Trim();
        set => _username = value?.Trim();
    }
}
