/*
 * Same single acceptance flag as the forgot-password variant, for login.
 */
namespace Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;

public sealed class OnlineAccessAgreementLoginResponse
{	
	public bool hasAcceptedOnlineAccessAgreement { get; set; }	
}
