namespace Jalvitor.Udb.Login.Core.Models.Authentication.Request;

/// <summary>
/// Body of the sign-in post (users/{token}/signin2 of the Elrilia AuthenticationClient); no caller
/// sets a field.
/// </summary>
public sealed class SignInRequest
{
}
