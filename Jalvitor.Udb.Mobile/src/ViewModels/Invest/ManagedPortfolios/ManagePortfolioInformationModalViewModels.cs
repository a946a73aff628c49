using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The risk level's information over the managed portfolio screens: its title and text, entries of
    /// the text store; opened from the profile or from a portfolio (IsFromProfile).
    /// </summary>
    public sealed class ManagePortfolioRiskLevelInformationModalViewModel : BaseViewModel, IQueryAttributable
    {
        private bool _isFromProfile;

        public string Title => Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance["ManagePortfolioRiskLevelInformation_Title"];
        public string Text => Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance["ManagePortfolioRiskLevelInformation_Text"];
        public bool IsFromProfile { get => _isFromProfile; set => SetProperty(ref _isFromProfile, value); }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(nameof(IsFromProfile), out var isFromProfile))
            {
                IsFromProfile = bool.TryParse(isFromProfile, out var value) && value;
            }
        }
    }

    /// <summary>The portfolio allocation's information over the managed portfolio screens: its title and text.</summary>
    public sealed class ManagePortfolioAllocationInformationModalViewModel : BaseViewModel
    {
        public string Title => Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance["ManagePortfolioAllocationInformation_Title"];
        public string Text => Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance["ManagePortfolioAllocationInformation_Text"];
    }
}
