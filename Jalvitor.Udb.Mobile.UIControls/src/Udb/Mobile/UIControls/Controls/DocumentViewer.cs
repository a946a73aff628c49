using System.IO;
using Syncfusion.SfPdfViewer.XForms;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Shows a PDF document given as a stream (the agreement page's document); the stream is handed to the PDF
    /// viewer it holds as it is, and not disposed here.
    /// </summary>
    public class DocumentViewer : ContentView
    {
        public static readonly BindableProperty DocumentStreamProperty =
            BindableProperty.Create(nameof(DocumentStream), typeof(Stream), typeof(DocumentViewer),
                propertyChanged: (bindable, oldValue, newValue) => ((DocumentViewer)bindable).pdfViewer.InputFileStream = (Stream)newValue);

        private readonly SfPdfViewer pdfViewer = new SfPdfViewer();

        public DocumentViewer()
        {
            Content = pdfViewer;
        }

        public Stream DocumentStream
        {
            get => (Stream)GetValue(DocumentStreamProperty);
            set => SetValue(DocumentStreamProperty, value);
        }
    }
}
