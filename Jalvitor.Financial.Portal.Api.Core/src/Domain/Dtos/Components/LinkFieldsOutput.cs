namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>
    /// Link content piece. Href and Url are separate values, and nothing checks that they agree.
    /// LinkType is free text rather than an enum. The empty constructor leaves all four values null.
    /// </summary>
    public sealed class LinkFieldsOutput
    {
        public string Href
        {
            get => href;
            set => href = value;
        }

        public string Text
        {
            get => text;
            set => text = value;
        }

        public string Url
        {
            get => url;
            set => url = value;
        }

        public string LinkType
        {
            get => linkType;
            set => linkType = value;
        }

        public LinkFieldsOutput() { }

        public LinkFieldsOutput(string Href, string Text, string Url, string LinkType)
        {
            href = Href;
            text = Text;
            url = Url;
            linkType = LinkType;
        }

        private string href;
        private string text;
        private string url;
        private string linkType;
        public string Path { get => href; set => href = value; }
        public string AlternativeText { get => text; set => text = value; }
    }
}
