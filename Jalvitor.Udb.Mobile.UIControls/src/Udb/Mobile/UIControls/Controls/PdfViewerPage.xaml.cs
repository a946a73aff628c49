using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Syncfusion.SfChart.XForms;
using Xamarin.Forms.Shapes;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using System.Diagnostics.CodeAnalysis;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Syncfusion.SfPdfViewer.XForms;
using Xamarin.CommunityToolkit.Extensions;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PdfViewerPage : ModalBasePage
    {

        /// <summary>
        /// Modal page hosting the PDF viewer; its title bar's left icon closes the page through the
        /// binding context's command.
        /// </summary>
        public PdfViewerPage()
        {
            InitializeComponent();
            InitToolbar();
        }

        private void InitToolbar()
        {
            var CommandBinding_CancelClickCommand = new Binding("CloseCommand");
            // The binding has no explicit source, so it resolves against the page's
            // BindingContext: the viewer's view model closes the page.
            TitleBar.SetBinding(JalvitorNavigationBar.LeftIconCommandProperty, CommandBinding_CancelClickCommand);
        }
    }

}
