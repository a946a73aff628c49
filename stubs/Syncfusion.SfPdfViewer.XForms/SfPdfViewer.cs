// Stand-in for Syncfusion.SfPdfViewer.XForms (not served here): a viewer that loads a PDF stream and keeps its page
// count and current page for the code that reads them; nothing is drawn.
using System;
using System.IO;
using Syncfusion.Pdf.Parsing;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
    public class SfPdfViewer : ContentView
    {
        public static readonly BindableProperty InputFileStreamProperty =
            BindableProperty.Create(nameof(InputFileStream), typeof(Stream), typeof(SfPdfViewer), null,
                propertyChanged: (b, o, n) => ((SfPdfViewer)b).Load((Stream)n));

        public static readonly BindableProperty PageNumberProperty =
            BindableProperty.Create(nameof(PageNumber), typeof(int), typeof(SfPdfViewer), 0, BindingMode.TwoWay,
                coerceValue: (b, v) => ((SfPdfViewer)b).PageCount == 0 ? 0 : Math.Max(1, Math.Min(((SfPdfViewer)b).PageCount, (int)v)));

        /// <summary>The document to show; setting it loads it.</summary>
        public Stream InputFileStream
        {
            get => (Stream)GetValue(InputFileStreamProperty);
            set => SetValue(InputFileStreamProperty, value);
        }

        /// <summary>The page shown, 1-based (0 with no document).</summary>
        public int PageNumber
        {
            get => (int)GetValue(PageNumberProperty);
            set => SetValue(PageNumberProperty, value);
        }

        public int PageCount { get; private set; }

        public event EventHandler DocumentLoaded;

        public event EventHandler<UnhandledExceptionEventArgs> DocumentLoadFailed;

        public void LoadDocument(Stream stream) => InputFileStream = stream;

        public void Unload()
        {
            PageCount = 0;
            PageNumber = 0;
            OnPropertyChanged(nameof(PageCount));
        }

        /// <summary>
        /// Only reads the page count through PdfLoadedDocument and shows no page, whereas
        /// Syncfusion's viewer renders the loaded document's pages.
        /// </summary>
        private void Load(Stream stream)
        {
            Unload();
            if (stream == null)
                return;
            try
            {
                using (var document = new PdfLoadedDocument(stream))
                    PageCount = document.PageCount;
            }
            catch (Exception ex) when (ex is InvalidDataException || ex is IOException)
            {
                DocumentLoadFailed?.Invoke(this, new UnhandledExceptionEventArgs(ex, false));
                return;
            }
            OnPropertyChanged(nameof(PageCount));
            PageNumber = 1;
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }
    }
}
