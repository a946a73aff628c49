using System.Threading.Tasks;
using Foundation;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.ViewControllers
{
    /// <summary>
    /// Preview delegate that dismisses the hosting view controller without animation when the
    /// preview ends, and then completes the caller's task with "Success".
    /// </summary>
    public sealed class DocumentInteractionController : UIDocumentInteractionControllerDelegate
    {
    private readonly UIViewController _viewController;
        private readonly TaskCompletionSource<string> _onCompletedTask;

        public DocumentInteractionController(UIViewController controller,
            TaskCompletionSource<string> onCompletedTask)
{
            _viewController = controller;
            _onCompletedTask = onCompletedTask;
        }

        public override void DidEndPreview(UIDocumentInteractionController controller)
{
            _viewController
                .DismissViewController(false, () =>
{
                    // TrySetResult does not throw if the task is already complete.
                    _onCompletedTask.TrySetResult("Success");
                });
        }
    }
}
