/*
 * A single flag telling whether the given email proved valid.
 */
namespace Jalvitor.Udb.Login.Core.Models.ForgotUsername.Response;

public sealed class RecoverUsernameResponse
{
    public bool IsValidEmail { get; set; }
}
