// Stand-in for Syncfusion.Pdf (not served here): only what the app and the PDF viewer stand-in use to open a PDF
// and count its pages.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Syncfusion.Pdf.Parsing
{
    public sealed class PdfLoadedDocument : IDisposable
    {
        // "/Type /Page" objects, not "/Type /Pages" (the page tree nodes).
        private static readonly Regex PageObject = new Regex(@"/Type\s*/Page(?![A-Za-z])", RegexOptions.Compiled);

        private byte[] _data;

        public PdfLoadedDocument(Stream file)
        {
            if (file == null)
                throw new ArgumentNullException(nameof(file));

            using (var copy = new MemoryStream())
            {
                if (file.CanSeek)
                    file.Position = 0;
                file.CopyTo(copy);
                _data = copy.ToArray();
            }

            var text = Encoding.Latin1.GetString(_data);
            if (!text.StartsWith("%PDF-", StringComparison.Ordinal))
                throw new InvalidDataException("The stream does not hold a PDF document.");

            PageCount = PageObject.Matches(text).Count;
        }

        /// <summary>The number of page objects the document holds.</summary>
        public int PageCount { get; private set; }

        public void Close(bool completely)
        {
            if (completely)
                _data = null;
        }

        public void Dispose() => Close(true);
    }
}
