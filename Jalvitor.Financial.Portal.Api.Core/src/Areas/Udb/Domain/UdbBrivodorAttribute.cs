/*
 * Holds one attribute record: an int Id plus name, source and data strings. AttributeData is plain
 * text, so this class does not interpret any structured content it carries. Unassigned strings
 * read as null.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbBrivodorAttribute
    {
        public int Id
        {
            get => id;
            set => id = value;
        }

        public string AttributeName
        {
            get => attributeName;
            set => attributeName = value;
        }

        public string AttributeSource
        {
            get => attributeSource;
            set => attributeSource = value;
        }

        public string AttributeData
        {
            get => attributeData;
            set => attributeData = value;
        }

        private int id;
        private string attributeName;
        private string attributeSource;
        private string attributeData;
    }
}
