/*
 * List of alert notification options whose switches report back to the hosting page. Each switch
 * toggle raises OnOptionsToggled with the row model bound to that switch. ItemSource, which is
 * also the XAML content property, hands the collection to the inner collection view.
 */
using System;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Controls = Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
	[ContentProperty(nameof(ItemSource))]
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class ManageAlertsNotificationsView : ContentView
	{
		public event EventHandler<AlertsNotificationTypesModel> OnOptionsToggled;

		public ManageAlertsNotificationsView()
		{
			InitializeComponent();
		}

		void JalvitorCustomSwitchToggled(object sender, ToggledEventArgs e)
		{
			// Nothing happens when no handler is attached. A switch whose BindingContext is not an
			// AlertsNotificationTypesModel makes the cast throw.
			OnOptionsToggled?.Invoke(this, (AlertsNotificationTypesModel)((Controls.JalvitorCustomSwitch)sender).BindingContext);
		}

		/// <summary>
		/// A bound collection goes through the ItemSource setter, so replacing it swaps the
		/// collection view's ItemsSource.
		/// </summary>
		public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create(nameof(ItemSource), typeof(ObservableCollection<AlertsNotificationTypesModel>), typeof(ManageAlertsNotificationsView),
			propertyChanged: (view, oldValue, newValue) => ((ManageAlertsNotificationsView)view).ItemSource = (ObservableCollection<AlertsNotificationTypesModel>)newValue);

		public ObservableCollection<AlertsNotificationTypesModel> ItemSource
		{
			set
			{
                AlertCollectionView.ItemsSource = value;
			}
		}
	}
}
