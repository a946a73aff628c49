using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>
    /// Shared field bag for all component types; the derived classes add type-specific members.
    /// </summary>
    public partial class BaseFieldsOutput : IBaseFieldsOutput
    {
        public BaseFieldsOutput()
        {

        }
        /// <summary>
        /// BasefieldsOutput is responsible for provides the detail for all common information across the AdLife Components. <br></br>
        /// <b><u>(NOTE: Not all components require ctaLink, noCtaText, yesCtaText, finalNoCtaText, or finalYesCtaText.)</u></b> <br></br>
        /// <b>Properties for the Base Fields Component:</b>
        /// header- The header of the Alert Component.
        /// subheader- The subheader of the Alert Component.
        /// body- The body of the Alert Component.
        /// cta- The cta of the Alert Component (provides the ctaLink for the button).
        /// option- Each option is derived from the LinkFieldOutput option (see LinkFieldsOutput for more information)
        /// linkOption- The link option of the Alert Component.
        /// contentZone- The ContentZone of the Alert Component (if Sitecore or the externale component)\
        /// webUrl- The WebURL of the Alert Component
        /// campaign- The Campaign the Alert Component belongs to
        /// ctaLink- The CTA Link button (provides your options in LinkFieldOutput)
        /// experience- The Experience the Alert Component is associated with
        /// userGroup- The User-Group the Alert Component is associated with
        /// finalCTA- The Final CTA link for the button (provides your options in LinkFiledOutput)
        /// noCtaText- Provides the option if the CTA link does have text
        /// yesCtaText- Provides the option if the CTA link does have text
        /// finalNoCtaText- Provides the function if the Final CTA does have text
        /// finalYesCtaText- Provides the option if the Final CTA link does have text
        /// productName- The current product name of the Alert Component
        /// name- The name of the Alert Component (includes all generic fields for a Component explained in Object)
        /// order- the order of the overall list
        /// subTitle- The subtitle of the Alert Component
        /// ImageLink- The image link for the Alert Component (can grab external images)
        /// HeaderList- Provides a list of headers for advanced list within the Component
        /// </summary>
        /// <param name="header">Header Creation</param>
        /// <param name="subheder">Subheader Creation</param>
        /// <param name="body">Body Creation</param>
        /// <param name="cta">Call To Action Creation</param>
        /// <param name="option">Option Creation</param>
        /// <param name="linkOption">Link Option Creation</param>
        /// <param name="contentZone">Content Zone Creation</param>
        /// <param name="webURL">Weburl Creation</param>
        /// <param name="campaign">Campaign Creation</param>
        /// <param name="ctaLink">CTA Link Creation</param>
        /// <param name="experience">Experience Creation</param>
        /// <param name="userGroup">User Group Creation</param>
        /// <param name="finalCTA">Final CTA Creation</param>
        /// <param name="noCtaTex">No CTA Text Creation</param>
        /// <param name="yesCtaText">Yes CTA Text Creation</param>
        /// <param name="finalNoCtaText">Final No CTA Text Creation</param>
        /// <param name="finalYesCtaText">Final Yes CTA Text Creation</param>
        /// <param name="inAppLink">In-App Link Creation</param>
        /// <param name="showSpeedBump">Show Speedbump Creation</param>
        /// <param name="productName">Product Name Creation</param>
        /// <param name="name">Name Creation</param>
        /// <param name="order">Order Creation</param>
        /// <param name="subTitle">Subtitle Creation</param>
        /// <param name="imageLink">Image Link Creation</param>
        /// <param name="HeaderList">Header List Creation</param>
        public BaseFieldsOutput(string header = null,
                                string subheder = null,
                                string body = null,
                                CtaFieldsOutput cta = null,
                                string option = null,
                                LinkFieldsOutput linkOption = null,
                                string contentZone = null,
                                string webURL = null,
                                string campaign = null,
                                string ctaLink = null,
                                string experience = null,
                                string userGroup = null,
                                string finalCTA = null,
                                string noCtaTex = null,
                                string yesCtaText = null,
                                string finalNoCtaText = null,
                                string finalYesCtaText = null,
                                bool inAppLink = false,
                                bool showSpeedBump = false,
                                string productName = null,
                                string name = null,
                                int? order = null,
                                string subTitle = null,
                                string imageLink = null,
                                List<HeaderList> HeaderList = null)
        {
            this.Header = header;
            this.Subheader = subheder;
            this.Body = body;
            // Cta and LinkOption are never null after this constructor, so callers can set their
            // members without a null check.
            this.Cta = cta ?? new CtaFieldsOutput();
            this.Option = option;
            this.LinkOption = linkOption ?? new LinkFieldsOutput();
            this.ContentZone = contentZone;
            this.WebUrl = webURL;
            this.Campaign = campaign;
            this.CtaLink = ctaLink;
            this.Experience = experience;
            this.FinalCTA = finalCTA;
            this.NoCtaText = noCtaTex;
            this.YesCtaText = yesCtaText;
            this.FinalNoCtaText = finalNoCtaText;
            this.FinalYesCtaText = finalYesCtaText;
            this.InAppLink = inAppLink;
            this.ShowSpeedBump = showSpeedBump;
            // Replaces the JalvitorBank product name with the Financial name; any other value,
            // including null, passes through unchanged.
            this.ProductName = (productName == Configuration.SalesForce.Product.JalvitorBank) ? Configuration.SalesForce.Product.Financial : productName;
            this.Name = name;
            // Assigned after the other CTA fields but set from its own argument; the order has no
            // effect.
            this.UserGroup = userGroup;
            this.Order = order;
            this.SubTitle = subTitle;
            this.ImageLink = imageLink;
            // The list is stored as given, not copied, so later changes by the caller show up
            // here.
            this.headerList = HeaderList;
        }

        public string Header { private get; set; }

        public string Subheader { private get; set; }

        public string Body { private get; set; }

        public CtaFieldsOutput Cta { get; set; }

        public string Option { private get; set; }

        public LinkFieldsOutput LinkOption { private get; set; }

        public string CtaLink { private get; set; }

        public string NoCtaText { private get; set; }

        public string YesCtaText { private get; set; }

        public string FinalCTA { private get; set; }

        public string FinalNoCtaText { private get; set; }

        public string FinalYesCtaText { private get; set; }

        public string ContentZone { private get; set; }

        public string WebUrl { private get; set; }

        public string Campaign { private get; set; }

        public string Experience { private get; set; }

        public string UserGroup { private get; set; }

        public string ProductName { private get; set; }

        public bool InAppLink { private get; set; }

        public bool ShowSpeedBump { private get; set; }

        public string Name { private get; set; }

        public int? Order { private get; set; }

        public string SubTitle { private get; set; }

        public string ImageLink { private get; set; }

        public List<HeaderList> headerList { private get; set; }
        public string Id { get; set; }
        public string InternalName { get; set; }
        public string Identifier { get; set; }
        public string Version { get; set; }
        public string EventName { get; set; }
        public Analytics Analytics { get; set; }
        public bool IsApplicable { get; set; }
        public FieldsData Data { get; set; }
    }

    public sealed class BillboardTileFieldsOutput : BaseFieldsOutput
    {
        public BillboardSize Size { get; set; }

        /// <summary>
        /// Fixed type marker so the client can tell a billboard tile apart from other field types.
        /// </summary>
        public string Type { get { return UI.FIELD_TYPE.BILLBOARD; } }

        public ImageFieldsOutput ImageUrl { private get; set; }
        public ImageFieldsOutput Image { get => ImageUrl; set => ImageUrl = value; }
    }
    public sealed class MegaMenuFieldsOutput : BaseFieldsOutput
    {
        /// <summary>
        /// These members hide the base members with the same names, so values set through this type
        /// are separate from those set by the base constructor.
        /// </summary>
        public string Name { private get; set; }

        public int? Order { private get; set; }

        public string SubTitle { private get; set; }

        public string ImageLink { private get; set; }

        public List<HeaderList> headerList { private get; set; }
    }
    public sealed class DecisionOffersFieldsOutput : BaseFieldsOutput
    {
        public BillboardSize Size { get; set; }

        /// <summary>
        /// Fixed type marker for decision offers.
        /// </summary>
        public string Type { get { return UI.FIELD_TYPE.DECISIONOFFERS; } }

        public ImageFieldsOutput ImageUrl { private get; set; }

        public int Priority { private get; set; }
        public ImageFieldsOutput Image { get => ImageUrl; set => ImageUrl = value; }

        /// <summary>
        /// The offer's text, its call to action, disclosures, header line and highlights, and whether
        /// it is a bank offer.
        /// </summary>
        public string MainText { get; set; }
        public new DecisionOfferExperience Experience { get; set; }
        public DecisionOfferDisclosures Disclosures { get; set; }
        public string HeaderLine { get; set; }
        public List<OfferHighlight> OfferHighlights { get; set; } = new List<OfferHighlight>();
        public bool IsBank { get; set; }
    }

    public sealed class EnrollmentCSFieldsOutput : BaseFieldsOutput
    {
        /// <summary>
        /// Lower-case names are separate properties from the base ContentZone, WebUrl, etc.; under
        /// case-insensitive JSON settings the two sets can clash.
        /// </summary>
        public string contentZone { private get; set; }

        public string webUrl { private get; set; }

        public string campaign { private get; set; }

        public string ctaLink { private get; set; }

        public string experience { private get; set; }

        public string userGroup { private get; set; }

        public string finalCTA { private get; set; }
    }

    public sealed class BlogFieldsOutput : BaseFieldsOutput
    {
        public List<string> Blog { private get; set; }
        public List<string> Categories { get => Blog; set => Blog = value; }
    }


    public sealed class CarouselContainerFieldsOuput : BaseFieldsOutput
    {
        public CarouselContainerFieldsOuput() { }

        /// <summary>
        /// Carousel Container fields constructor
        /// </summary>
        /// <param name="carousels">This is a list of carousels to be inserted into the Carousel Container.</param>
        public CarouselContainerFieldsOuput(Dictionary<string, List<BaseComponentOutput>> carousels)
        {
            // The dictionary is stored as given; Tiles reads it lazily, so later changes to it
            // show up on enumeration.
            _carousels = carousels;
        }

        internal Dictionary<string, List<BaseComponentOutput>> _carousels;

        /// <summary>Returns a set of tiles ordered by largest to smallest.</summary>
        public System.Collections.Generic.IEnumerable<CarouselTileFieldsOutput> Tiles
        {
            // Yields nothing if the container was built with the parameterless constructor or with
            // a null dictionary, because _carousels is then null.
            get
            {
                if (_carousels == null)
                {
                    yield break;
                }

                // Foreach Key/Value position
                foreach (var carousel in _carousels)
                {
                    // Foreach list item
                    foreach (var carouselItem in carousel.Value)
                    {
                        // Items whose Fields is not a CarouselTileFieldsOutput yield null rather
                        // than being skipped. Tiles come out in dictionary and list order; nothing
                        // here sorts them by size.
                        yield return (carouselItem.Fields as CarouselTileFieldsOutput);
                    }
                }
            }
        }


        /// <summary>
        /// Never assigned or read here.
        /// </summary>
        private CarouselSize? sizeEnum;

        /// <summary>
        /// Both setters write the same backing string, so whichever runs last wins.
        /// </summary>
        public CarouselSize SizeEnum { set { size = value.ToString(); } }

        private string size;
        public string Size { get => size; set { size = value; } }

        /// <summary>The carousel's items: its tiles (none when the container holds no carousels).</summary>
        public System.Collections.Generic.IEnumerable<CarouselTileFieldsOutput> CarouselItems => _carousels == null ? null : Tiles;
    }

    public sealed class CarouselTileFieldsOutput : BaseFieldsOutput
    {
        public CarouselSize Size { get; set; }

        /// <summary>Identifies the object as a carousel tile</summary>
        public string Type { get { return UI.FIELD_TYPE.CAROUSELTILE; } }

        public GradientFieldsOutput Gradient { get; set; }
    }
}
