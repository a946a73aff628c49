using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Utils.Logger;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The edit goal screen's error handling: a call is run, and a failure is logged as the screen's error.
    /// </summary>
    public sealed partial class EditGoalViewModel
    {
        /// <summary>The screen sets itself up from the goal it was handed.</summary>
        public sealed override void Initialize() => InitProperties();

        /// <summary>
        /// Runs the call; a failure is handed to the error handler (logged) and the call's result is lost.
        /// </summary>
        public async Task GetGoalsDetailErrorHandler<T>(Func<Task<T>> call)
        {
            try
            {
                await call();
            }
            catch (Exception ex)
            {
                GetGoalsDetailErrorHandler(new ApiHandlerError { Exception = ex });
            }
        }

        private void ErrorLogging(ApiHandlerError customError)
            => LogData.LogWarning(customError?.Exception?.Message ?? customError?.Code, nameof(EditGoalViewModel), nameof(ErrorLogging));
    }
}
