namespace Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Request;

/// <summary>
/// Body of the forgot-password agreement acceptance (AgreementsServiceClient); no caller sets a field.
/// </summary>
public sealed class OnlineAccessAgreementForgotPasswordRequest
{
}
