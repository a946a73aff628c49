using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPdfViewerService
    {
        void Init();
    }
}
