/*
 * Blog teaser content made of category, introduction and title strings plus an image and a link.
 * Unlike the other classes here, this class is not sealed, so derived types may extend it.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore
{
    public class BlogSitecoreFieldsOutput : BaseFieldsOutput
    {
        public string Category
        {
            get => category;
            set => category = value;
        }

        public string Introduction
        {
            get => introduction;
            set => introduction = value;
        }

        /// <summary>
        /// Image and Link are nested objects that stay null until they are assigned.
        /// </summary>
        public ImageFieldsOutput Image
        {
            get => image;
            set => image = value;
        }

        public string Title
        {
            get => title;
            set => title = value;
        }

        public LinkFieldsOutput Link
        {
            get => link;
            set => link = value;
        }

        private string category;
        private string introduction;
        private ImageFieldsOutput image;
        private string title;
        private LinkFieldsOutput link;
    }
}
