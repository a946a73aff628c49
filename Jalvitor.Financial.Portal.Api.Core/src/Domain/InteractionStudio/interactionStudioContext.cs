/*
 * Request and response shapes for fetching a personalised page. The input names the application,
 * the page and a 64-character hashed user. The output carries the Sitecore context, the route with
 * its fields and placeholders, two cookie values and the page's component list. Placeholders map
 * string keys to lists of the same BaseComponentOutput type that ComponentsContents uses.
 * SitecoreContext keeps content zones and components as plain strings beside their result strings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Newtonsoft.Json;
namespace Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio
{
    public sealed class PersonalizedContentInput
    {
        [Required]
        public string Application { get; set; } // 0

        [Required]
        public string Page { get; set; } // 1

        [Required]
        [MinLength(64), MaxLength(64)]
        public string HashedUser { get; set; } // 2
    }

    public sealed class responsePersonalizedContent
    {        
        public string contentKey { get; set; } // 0
        public string contentID { get; set; } // 1
        public string experience { get; set; } // 2
    }

    public sealed class PersonalizedContentOutput
    {        
        public SitecoreContext Context { get; set; } // 0

        public SitecoreRoute Route { get; set; } // 1

        public string ASPNET_SessionId_Cookie { get; set; } // 2

        public string SC_ANALYTICS_GLOBAL_COOKIE { get; set; } // 3

        /// <summary>
        /// The page's components with their fields.
        /// </summary>
        public List<BaseComponentOutput> ComponentsContents { get; set; }
    }

    public sealed class SitecoreContext
    {
        public string Site { get; set; } // 0

        public string PageState { get; set; } // 1

        public string Language { get; set; } // 2

        public string ISContentZones { get; set; } // 3
        
        public string SitecoreComponents { get; set; } // 4

        public string ISContentZonesResult { get; set; } // 5
        
        public string SitecoreComponentsResult { get; set; } // 6        
    }

    public sealed partial class SitecoreRoute
    {
        public string Name { get; set; } // 0

        public string DisplayName { get; set; } // 1

        public Fields Fields { get; set; } // 2

        public string DatabaseName { get; set; } // 3

        public string DeviceId { get; set; } // 4

        public string ItemId { get; set; } // 5

        public string ItemLanguage { get; set; } // 6

        /// <summary>
        /// ItemVersion is the only numeric field on the route, so a missing value reads as 0.
        /// </summary>
        public int ItemVersion { get; set; } // 7

        public string LayoutId { get; set; } // 8

        public string TemplateId { get; set; } // 9

        public string TemplateName { get; set; } // 10

        /// <summary>
        /// Each string key maps to its own list of components, which can include derived component
        /// types.
        /// </summary>
        public Dictionary<string, List<BaseComponentOutput>> Placeholders { get; set; } // 11
    }

    public sealed class Fields
    {
        public fieldRoute pageTitle { get; set; } // 0

        public fieldRoute pageDescription { get; set; } // 1

        public IEnumerable<string> ContentZones { get; set; } // 2

        public string InteractionStudioUrl { get; set; } // 3

        /// <summary>
        /// Wraps a single value, matching fields that arrive as objects with a value key.
        /// </summary>
        public sealed class fieldRoute
        {
            public string value { get; set; } // 0       
        }
    }
}
