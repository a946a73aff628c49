using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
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
        /// An empty array saves nothing and navigates nowhere; a null array throws.
        /// </summary>
        public async Task InitLoadFile(string fileName,byte[] fileArray, string title)
        {
            if (fileArray.Length > 0)
            {
                // The file is saved to a local path first, because the viewer page gets the path
                // rather than the bytes.
                var filePath = DependencyService.Get<IFileService>().GetLocalFilePath(fileName);

                DependencyService.Get<IFileService>().SaveFile(filePath, fileArray);

                await _navigationService.WizardNavigateTo<PdfViewerPage>(filePath, title);

            }
        }

    }
}
