using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    /// <summary>
    /// The health savings account's contribution information, under the contribution year sheet: the
    /// sheet hands it the chosen year's total.
    /// </summary>
    public sealed class ContributionAdditiionalInformationViewModel : BaseViewModel
    {
        private decimal _totalContribution;

        public decimal TotalContribution { get => _totalContribution; set => SetProperty(ref _totalContribution, value); }

        public Task TotalContributionAmount(decimal totalContribution)
        {
            TotalContribution = totalContribution;
            return Task.CompletedTask;
        }
    }
}
