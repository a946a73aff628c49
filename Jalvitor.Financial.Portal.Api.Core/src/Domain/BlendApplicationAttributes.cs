/*
 * Carries the latest SMS and e-mail consent values plus a Salesforce identifier, all as strings.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain;

public sealed class BlendApplicationAttributes
{
	public string Last_SMS_Text_Consent { private get; set; }

	public string Last_E_Consent { private get; set; }

	public string SalesForceId { private get; set; }
}
