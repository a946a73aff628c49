using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The edit target allocation screen's other half: the slider's echo check, the review (the new
    /// target handed to the submit screen) and the current target's deletion.
    /// </summary>
    public sealed partial class PortfolioEditTargetAllocationViewModel
    {
        private static bool SameValue(double current, double value) => current.Equals(value);

        /// <summary>Hands the target as the slider left it to the submit screen.</summary>
        private Task GoToConfirmPageAsync()
        {
            UpdateMilestone(_milestoneSchedule);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Deletes the current target: the milestone's target allocation is emptied (the glide path
        /// kept) and the screen closes.
        /// </summary>
        private async Task ExecuteDeleteCurrentTargetAsync(CancellationToken cancellationToken)
        {
            _milestoneSchedule.GlidePath.TargetAllocation = null;
            await _investApiHandler.UpdateMilestoneAllocation(_milestoneSchedule.Id, _milestoneSchedule.GlidePath, cancellationToken);
            await _navigationService.PopAsync();
        }
    }
}
