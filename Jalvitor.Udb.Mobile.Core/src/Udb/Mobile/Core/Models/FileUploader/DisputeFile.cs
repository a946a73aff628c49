using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.Models.FileUploader
{
    /// <summary>
    /// A document an agreement shows before a request is sent: its title, its message and the link
    /// that opens the document.
    /// </summary>
    public sealed class DisputeFile
    {
        public DisputeFile(string title, string message, HyperLink hyperLink)
        {
            Title = title;
            Message = message;
            HyperLink = hyperLink;
        }

        public DisputeFile(string title, HyperLink hyperLink) : this(title, null, hyperLink)
        {
        }

        public string Title { get; set; }
        public string Message { get; set; }
        public HyperLink HyperLink { get; set; }
    }
}
