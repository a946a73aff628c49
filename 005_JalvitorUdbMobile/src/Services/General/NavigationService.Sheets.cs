using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Sheets opened with their content made beforehand: a page, or a view model shown on its page.
    /// </summary>
    public sealed partial class NavigationService
    {
        public Task PushSheetAsync(object sheet, bool animated = true)
        {
            if (sheet is not Page page)
            {
                page = CreatePage(sheet.GetType());
                page.BindingContext = sheet;
            }
            return Navigation.PushModalAsync(page, animated);
        }
    }
}
