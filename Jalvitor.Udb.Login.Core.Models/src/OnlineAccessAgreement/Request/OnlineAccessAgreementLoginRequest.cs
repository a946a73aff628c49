namespace Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Request;

/// <summary>
/// Body of the login agreement acceptance (AgreementsServiceClient); no caller sets a field.
/// </summary>
public sealed class OnlineAccessAgreementLoginRequest
{
}
