/*
 * Pairs a list of per-application status rows with one shared attributes object.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain;

using System.Collections.Generic;

public sealed class BlendApplicationResult
{
	public List<BlendApplicationStatusListResult> Applications { private get; set; }

	public BlendApplicationAttributes Attributes { private get; set; }
}
