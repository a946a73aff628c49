using System.Collections.Generic;


namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Values are sent nested under FacetName as one object.
    /// </summary>
    public sealed class SitecoreGenericFacetCreator
    {
        /// <summary>
        /// The name of the top level object in which the facet values are nested.
        /// </summary>
        public string FacetName { get; set; }

        /// <summary>
        /// Key value pairs of the facet; keys cannot be null, values can.
        /// </summary>
        public Dictionary<string, string> FacetValues { get; set; }

        /// <summary>
        /// A Dictionary throws on a null key, so every facet key must be non-null; a null value is
        /// allowed.
        /// </summary>
        public string ContactEmail { get; set; }

        /// <summary>
        /// The source of the information.
        /// </summary>
        public string Source { get; set; }
    }
}
