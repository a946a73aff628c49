using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class PdfViewerService : IPdfViewerService
    {
        /// <summary>
        /// Used to open the PDF viewer page after the file is saved.
        /// </summary>
        readonly INavigationService _navigationService;

        public PdfViewerService(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public void Init()
        {
            InitNavigations();
            InitRegisterViewModelMappings();
        }

        /// <summary>
        /// The viewer page is pushed as it is made (WizardNavigateTo), so it needs no route.
        /// </summary>
        partial void InitNavigations();

        partial void InitRegisterViewModelMappings();

        partial void InitRegisterViewModelMappings()
            => _navigationService.RegisterViewModelMapping<PdfViewerViewModel, PdfViewerPage>();

        /// <summary>
        /// Shows a PDF's bytes under the title; the file is kept under one name, the next one overwriting it.
        /// </summary>
        public Task ShowViewer(byte[] fileArray, string title) => InitLoadFile("PdfViewer.pdf", fileArray, title);

        /// <summary>
        /// An empty array saves nothing and navigates nowhere; a null array throws.
        /// </summary>
        public async Task InitLoadFile(string fileName,byte[] fileArray, string title)
        {
            if (fileArray.Length > 0)
            {
                // The file is saved to a local path first; the viewer page gets the bytes.
                var filePath = DependencyService.Get<IFileService>().GetLocalFilePath(fileName);

                DependencyService.Get<IFileService>().SaveFile(filePath, fileArray);

                await _navigationService.WizardNavigateTo<PdfViewerPage>(fileArray, title);

            }
        }

    }
}
