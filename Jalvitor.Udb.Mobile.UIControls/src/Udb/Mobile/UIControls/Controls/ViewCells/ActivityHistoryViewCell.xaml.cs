/*
 * Code-behind for an activity history row that builds its XAML layout and lets callers replace the
 * styles of its separator line and body text label; each setter only assigns that element's Style.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ViewCells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ActivityHistoryViewCell : Grid
	{
		public ActivityHistoryViewCell()
		{
			InitializeComponent();
		}

		public Style SeparatorStyle
		{
			set => this.SeparatorLine.Style = value;
		}

		public Style BodyStyle
		{
			set => this.BodyTextLabel.Style = value;
		}
	}
}
