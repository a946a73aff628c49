/*
 * Newtonsoft.Json maps the camelCase JSON names channel, application, url and contentZones onto
 * these properties, and contentZones becomes a string array.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain;

using Newtonsoft.Json;

public sealed class SourceData
{
	[JsonProperty( "channel" )]
	public string Channel { private get; set; }

	[JsonProperty( "application" )]
	public string Application { private get; set; }

	[JsonProperty( "url" )]
	public string Url { private get; set; }

	[JsonProperty( "contentZones" )]
	public string[] ContentZones { private get; set; }
}
