namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>A link shown as text: the text, the name of what it opens (a document's file name or a line of its own) and its address.</summary>
    public sealed class HyperLink
    {
        public HyperLink(string text, string name, string url)
        {
            Text = text;
            Name = name;
            Url = url;
        }

        public string Text { get; }
        public string Name { get; }
        public string Url { get; }
    }
}
