/*
 * Sealed container whose constructor only builds its XAML layout.
 */
namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
	public sealed partial class MaintenanceAlertBannerContainer
	{
		public MaintenanceAlertBannerContainer()
		{
			InitializeComponent();
		}
	}
}
