/*
 * Data shapes for personalised component content that Newtonsoft.Json reads and writes: a list of
 * component inputs, each carrying campaign, experience, zone, images and a collection of content
 * items whose fields reach down to nested verticals, headers and products. The ComponentsInput
 * list builds views over its items: flat lists of content zones, and a lookup that groups
 * components by the zone of their first content item. Several content-item properties are aliases
 * over one stored value, so either name reads and writes the same data. The CS-suffixed classes
 * are flat string records that sit beside the main ones.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    public sealed class ComponentsInput : List<ComponentInput>
    {
        public ComponentsInput(IEnumerable<ComponentInput> components) : base(components) { }

        /// <summary>
        /// Lists every nested content item's zone first, treating a null SitecoreContents as empty,
        /// then each component's own ContentZone; duplicates and nulls are kept, so two components
        /// with two items each yield six entries.
        /// </summary>
        public IEnumerable<string> UnifiedListOfConentZones => this.Select(p => p.SitecoreContents ?? Enumerable.Empty<SitecoreContents>()).SelectMany(x => x).Select(p => p.ContentZone).Concat(this.Select(p => p.ContentZone));

        /// <summary>
        /// Takes only the first content item's zone per component, giving null where a component
        /// has no items, then appends each component's own ContentZone; two components always yield
        /// four entries, whatever their item counts.
        /// </summary>
        public IEnumerable<string> UnifiedListOfConentZones2 => this.Select(p => p.SitecoreContent)?.Select(p => p?.ContentZone).Concat(this.Select(p => p.ContentZone));

        /// <summary>
        /// Skips components with no first content item, groups the rest by that item's zone
        /// ignoring case, and keys each group by the zone as first seen; a blank or null zone falls
        /// back to the first component's own ContentZone. Each key maps to one element, the whole
        /// group. Example: zones "Offers" and "offers" form one group keyed "Offers". The lookup
        /// itself compares keys with case, so a fallback key can sit apart from a group key that
        /// differs only in case.
        /// </summary>
        public ILookup<string, IEnumerable<ComponentInput>> GroupedComponents =>
            this.Where(p => p.SitecoreContent != null).GroupBy(p => p.SitecoreContent.ContentZone, StringComparer.OrdinalIgnoreCase)
                .ToLookup(
                    p => !string.IsNullOrWhiteSpace(p.Key) ? p.Key : p.FirstOrDefault().ContentZone,
                    p => p.AsEnumerable());
    }
    
    public sealed class ComponentsInputCS : List<ComponentInputCS>
    {
        public ComponentsInputCS(IEnumerable<ComponentInputCS> components) : base(components) { }        
    }

    public sealed class ComponentInput
    {
        public string Campaign { get; set; } // 0
        public string Experience { get; set; } // 1
        public IEnumerable<SitecoreContents> SitecoreContents { get; set; } // 2
        public string ContentZone { get; set; } // 3
        [JsonIgnore]
        public SitecoreContents SitecoreContent =>
            SitecoreContents != null ? SitecoreContents.FirstOrDefault() : null; // 4
        [JsonIgnore]
        public SitecoreContents Contents => SitecoreContent;
        public ComponentImageInput HeroImage { get; set; }
        public ComponentImageInput BackgroundImage { get; set; }
        public ComponentImageInput Logo { get; set; }
    }

    public sealed class ComponentInputCS
    {
        public string ctaLink { get; set; } // 0
        public string noCtaText { get; set; } // 1
        public string yesCtaText { get; set; } // 2
        public string finalCTA { get; set; } // 3
        public string finalNoCtaText { get; set; } // 4
        public string finalYesCtaText { get; set; } // 5
        public string contentZone { get; set; } // 6
        /// <summary>
        /// Private, but marked with JsonProperty so Newtonsoft.Json reads and writes both flags.
        /// </summary>
        [JsonProperty]
        bool inAppLink { get; set; } // 7
        [JsonProperty]
        bool showSpeedBump { get; set; } // 8
        public string webUrl { get; set; } // 9
        public string campaign { get; set; } // 10
        public string experience { get; set; } // 11
        public string userGroup { get; set; } // 12
        public string productName { get; set; } // 13
    }

    public sealed class SitecoreContents
    {
        private string buttonUrl;

        public ComponentSize Type { get; set; } // 0
        public string PersonalizedHeader { get; set; } // 1
        public string PersonalizedSubheader { get; set; } // 2
        public string PersonalizedCopy { get; set; } // 3
        public string Image { get; set; } // 4
        public string ImageUrl { get; set; } // 5
        public string ButtonText { get; set; } // 6
        public string ButtonUrl { get => buttonUrl; set => buttonUrl = value; } // 7
        public string Url { get; set; } // 8
        public CtaTypeInput CtaType { get; set; } // 9
        public string ContentZone { get; set; } // 10
        public List<string> Blog { get; set; } // 11
        public string ClauseValue { get; set; } // 12
        public int Priority { get; set; } // 13
        public ColorGradient ColorGradient { get; set; } // 14
        public List<Verticals> verticals { get; set; }
        public string ItemId { get; set; }
        public string InternalName { get; set; }
        public string Identifier { get; set; }
        /// <summary>
        /// Title, Paragraph, CtaText, Size, Categories and Footnotes alias the numbered fields
        /// above and share their storage; Newtonsoft.Json writes both names, and when reading,
        /// whichever name comes later in the JSON wins.
        /// </summary>
        public string Title { get => PersonalizedHeader; set => PersonalizedHeader = value; }
        public string Paragraph { get => PersonalizedCopy; set => PersonalizedCopy = value; }
        public string CtaText { get => ButtonText; set => ButtonText = value; }
        public string CtaFontAwesomeIcon { get; set; }
        public ComponentSize Size { get => Type; set => Type = value; }
        public string ImageAltText { get; set; }
        /// <summary>
        /// Null when ColorGradient is null; both values are computed from it and have no setters.
        /// </summary>
        public string GradientRotation => ColorGradient?.Angle;
        public IEnumerable<string> Gradient => ColorGradient?.Colors;
        public List<string> Categories { get => Blog; set => Blog = value; }
        public string Footnotes { get => ClauseValue; set => ClauseValue = value; }
        public string Origin { get; set; }
        public Components.Analytics Analytics { get; set; }
    }

    public sealed class Verticals
    {
        public List<Vertical> vertical { get; set; } 
    }

    public sealed class Vertical
    {
        public string name { get; set; }
        /// <summary>
        /// Order is nullable here and in HeaderList, so a missing value stays null, whereas
        /// ProductsList.order falls back to 0.
        /// </summary>
        public int? order { get; set; }
        public string subtitle { get; set; }
        public string imageLink { get; set; }
        public List<HeaderList> headerList { get; set; }
    }

    public sealed class HeaderList
    {
        public string Name { get; set; }
        public int? Order { get; set; }
        public List<ProductsList> productsList { get; set; }

        /// <summary>
        /// The header's field groups (each typed by how the page shows it) and its style.
        /// </summary>
        public List<HeaderFieldGroup> FieldGroups { get; set; } = new List<HeaderFieldGroup>();
        /// <summary>
        /// Initialised like FieldGroups, so a new header never has a null style object unless the
        /// JSON sets one explicitly.
        /// </summary>
        public ComponentStyleInfo ComponentStyleInfo { get; set; } = new ComponentStyleInfo();
    }

    public sealed class HeaderFieldGroup
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Nests groups of the same type to any depth; unlike HeaderList.FieldGroups, it starts as
        /// null.
        /// </summary>
        public List<HeaderFieldGroup> FieldGroups2 { get; set; }
    }

    public sealed class ComponentStyleInfo
    {
        public string FintInsightStyleClasses { get; set; }
    }

    public sealed class ProductsList
    {
        public string name { get; set; }
        public string subtitle { get; set; }
        public string body { get; set; }
        public int order { get; set; }
        public string url { get; set; }
    }

    public sealed class SitecoreContentsCS
    {
        public string contentZone { get; set; } // 0
        public string webUrl { get; set; } // 1
        public string campaign { get; set; } // 2
        public string ctaLink { get; set; } // 3
        public string experience { get; set; } // 4
        public string userGroup { get; set; } // 5
        public string finalCTA { get; set; } // 6
    }

    public sealed class ColorGradient
    {
        public string Angle { get; set; } // 0
        /// <summary>
        /// Maps Colors to the JSON name "Color".
        /// </summary>
        [JsonProperty("Color")]
        public IEnumerable<string> Colors { get; set; } // 1
    }

    /// <summary>
    /// An image of a component as the personalisation service sends it: its address and alternative text.
    /// </summary>
    public sealed class ComponentImageInput
    {
        public string Image { get; set; }
        public string AltText { get; set; }
    }
}
