using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class SomethingWentWrongWithRetryViewModel
    {
        /// <summary>
        /// Whether the attempts made so far are still within the popup's limit.
        /// </summary>
        private Task<bool> ValidateAttempt_1()
            => Task.FromResult((_somethingWentWrongAwaitableModel?.Attempts ?? 0) < _validAttempts);

        /// <summary>
        /// Tells whoever waits on the failed load that the popup was closed, not retried.
        /// </summary>
        private Task<bool> ValidateAttempt_2()
            => Task.FromResult(_somethingWentWrongAwaitableModel?.ShouldRetryTask?.TrySetResult(false) ?? false);
    }
}
