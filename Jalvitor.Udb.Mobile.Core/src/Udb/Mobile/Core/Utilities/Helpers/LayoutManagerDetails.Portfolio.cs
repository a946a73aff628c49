namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManagerDetails
    {
        /// <summary>
        /// The portfolio the details screen shows, and whether its empty view is shown (nothing to
        /// list).
        /// </summary>
        public Constants.NavigationTypeEnum PortfolioType { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.Observable.AccountInformation AccountInformation { get; set; }
        public bool IsNullViewVisible { get; private set; }

        public void ShowNullView()
        {
            IsNullViewVisible = true;
            RaisePropertyChanged(nameof(IsNullViewVisible));
        }
    }
}
