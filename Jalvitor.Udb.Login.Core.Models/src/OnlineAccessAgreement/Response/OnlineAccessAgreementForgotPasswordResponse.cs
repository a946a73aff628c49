/*
 * Single flag: has the user accepted the online access agreement?
 */
namespace Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;

public sealed class OnlineAccessAgreementForgotPasswordResponse
{
	public bool hasAcceptedOnlineAccessAgreement { get; set; }
}
