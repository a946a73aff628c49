using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class ProgressDialogService
    {
        public async Task<string> MultiStepProgressDialogModal(List<string> messages, string subtitle)
        {
            ShowOrUpdate(subtitle, messages?.FirstOrDefault(), Color.Default, null);
            var dialog = _dialog;
            var closed = new TaskCompletionSource<bool>();
            dialog.Disappearing += (sender, args) => closed.TrySetResult(true);
            await closed.Task;
            return dialog.Message;
        }
    }
}
