using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    /// <summary>
    /// One tappable filter row; although it derives from ObservableObject, its setters raise no
    /// change notification, so values set after binding do not refresh the view.
    /// </summary>
    public sealed class FiltersSelector : ObservableObject
	{	
		public string Title { get; set; }
		public string TitleAutomationId { get; set; }
		public string DescriptionAutomationId { get; set; }
		public string Description { get; set; }
		public bool DescriptionVisibility { get; set; }
		public FiltersSelectorEnum PageEnum { get; set; }
		/// <summary>
		/// Runs when the row is tapped; a null command leaves the row inert.
		/// </summary>
		public Command RowTappedCommand { get; set; }
		/// <summary>
		/// The statements filter screen names the row's title, the screen it opens and how many of its
		/// items are chosen so.
		/// </summary>
		public string Name { get => Title; set => Title = value; }
		public FiltersSelectorEnum ActionWhenRowTapped { get => PageEnum; set => PageEnum = value; }
		public int TotalNumberOfSelectedItems { get; set; }
		/// <summary>
		/// The alerts' filter selector names the filter a row opens, the time periods it holds and
		/// whether it can be tapped.
		/// </summary>
		public AlertFilterTypeEnum AlertFilterTypeEnum { get; set; }
		public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Alerts.AlertsTimePeriodModel> AlertsTimePeriodModelProperty { get; set; } = new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Alerts.AlertsTimePeriodModel>();
		public bool EnabledFilter { get; set; }
	}
}
