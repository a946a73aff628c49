/*
 * Groups a language, an app and a phrase lookup from key to text; Phrases starts null.
 */
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;

public sealed class DictionaryDto
{
    public string Lang { get; set; }

    public string App { get; set; }

    public Dictionary<string, string> Phrases { get; set; }
}
