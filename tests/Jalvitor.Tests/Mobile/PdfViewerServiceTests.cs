/*
 * Opens a tiny PDF through the viewer service resolved from the app's container. It checks that
 * the viewer page is pushed as the only modal page, that the viewer in its body counts one page,
 * and that the title bar's left icon command pops the page again.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Syncfusion.SfPdfViewer.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A statement's PDF opens through the app's viewer service in the viewer page, its view model
    /// made by the app's container, and the page's close icon closes it.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PdfViewerServiceTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_statement_opens_in_the_viewer_page_on_its_pages_and_closes()
        {
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton<IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
            ViewModelLocator.Initialize(container);
            // The file service and an empty system resource provider go into Xamarin's
            // DependencyService, apart from the container.
            DependencyService.Register<IFileService, FileService>();
            DependencyService.Register<ISystemResourcesProvider, NoSystemResources>();
            // The current application is kept and restored in the finally block, so later tests
            // see it again.
            var previousApp = Application.Current;
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            try
            {
                var pdfViewerService = container.Resolve<IPdfViewerService>();
                pdfViewerService.Init();

                // The bytes are a minimal ASCII PDF with one page object, shown under the title
                // Statement.
                await pdfViewerService.ShowViewer(Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj << /Type /Page >> endobj\n%%EOF"), "Statement");

                var navigation = Application.Current.MainPage.Navigation;
                var page = Assert.IsType<PdfViewerPage>(Assert.Single(navigation.ModalStack));
                // The viewer is looked up among the children of the page's body grid.
                Assert.Equal(1, ((Grid)page.BodyContent).Children.OfType<SfPdfViewer>().Single().PageCount);

                ((ICommand)page.FindByName<JalvitorNavigationBar>("TitleBar").GetValue(JalvitorNavigationBar.LeftIconCommandProperty)).Execute(null);
                // Running the left icon command just above must empty the modal stack.
                Assert.Empty(navigation.ModalStack);
            }
            finally
            {
                Application.Current = previousApp;
            }
        }

        /// <summary>
        /// Supplies an empty resource dictionary for the DependencyService registration.
        /// </summary>
        private sealed class NoSystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
