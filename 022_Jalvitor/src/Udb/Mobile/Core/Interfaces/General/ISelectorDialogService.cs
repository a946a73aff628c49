using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ISelectorDialogService
    {
        void Init();
    }
}
