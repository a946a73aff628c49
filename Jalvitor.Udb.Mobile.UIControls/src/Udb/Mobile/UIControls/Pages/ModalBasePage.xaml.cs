/*
 * A base page for modal screens whose navigation bar and body are set up through mostly write-only
 * properties. Each property passes its value straight to one child control: the back button, the
 * right button, the title, the trailing bar or the scroll view. NavigationBarType picks which bar
 * parts render, and the constructor applies the Default preset with the left icon shown.
 * BodyContent is a bindable property whose change callback moves the view into the scroll view.
 * OnAppearing swaps a lazy view's collapsed content for its expanded content, and OnDisappearing
 * clears the flag so the swap can run again on the next appearance.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Rg.Plugins.Popup.Extensions;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ModalBasePage : ContentPage
	{
		/// <summary>
		/// Write-only: true hides the right button and false renders it again.
		/// </summary>
		public bool RightIconScrollingVisibility
		{
			set => RightButton.IsRendered = !value;
		}

		/// <summary>
		/// The Empty case is the only one that touches the bar container: it hides the container
		/// and adds 24 units of bottom padding to the content. The other cases leave the
		/// container's visibility as it is and set only the title, back button and right button.
		/// </summary>
		public NavigationBarType NavigationBarType
		{
			set
			{
				switch (value)
				{
					// All four non-empty presets turn the right button off, so a screen that needs
					// it must render it afterwards, for example by setting
					// RightIconScrollingVisibility to false. WithDetails and Default produce the
					// same state.
					case NavigationBarType.WithDetailsDismissButton:
						NavBarTitle.IsRendered = true;
						BackButton.IsRendered = false;
						RightButton.IsRendered = false;
						break;
					case NavigationBarType.WithDetails:
						NavBarTitle.IsRendered = true;
						BackButton.IsRendered = true;
						RightButton.IsRendered = false;
						break;
					case NavigationBarType.DismissButton:
						NavBarTitle.IsRendered = false;
						BackButton.IsRendered = false;
						RightButton.IsRendered = false;
						break;
					case NavigationBarType.Default:
						NavBarTitle.IsRendered = true;
						BackButton.IsRendered = true;
						RightButton.IsRendered = false;
						break;
					case NavigationBarType.Empty:
						NavigationBarToShow.IsVisible = false;
						ContentToShow.Padding = new Thickness(0, 0, 0, 24);
						break;
				}
			}
		}

		/// <summary>
		/// Commands and their parameters are passed on separately, so setting a command does not
		/// reset its parameter.
		/// </summary>
		public ICommand LeftIconCommand { set => BackButton.Command = value; }

		public ICommand RightIconCommand { set => RightButton.Command = value; }

		public ICommand TitleLabelCommand { set => NavBarTitle.Command = value; }

		public object LeftIconCommandParameter { set => BackButton.CommandParameter = value; }

		public object RightIconCommandParameter { set => RightButton.CommandParameter = value; }

		public object TitleLabelCommandParameter { set => NavBarTitle.CommandParameter = value; }

		public Color RightIconColor { set => RightButton.IconColor = value; }

		public Color LeftIconColor { set => BackButton.IconColor = value; }
		
		public string LeftIcon { set => BackButton.SourceIcon = value; }
		
		public string RightIcon { set => RightButton.SourceIcon = value; }
		
		public string HeaderTitle { set => NavBarTitle.Text = value; }
		
		public string TrailingTitle { set => TrailingBar.Text = value; }
		
		public bool HasLeftIcon { set => BackButton.HasIcon = value; }
		
		public bool HasRightIcon { set => RightButton.HasIcon = value; }
		
		public bool IsRightIconEnabled { set => RightButton.IsEnabled = value; }
		
		public bool HasTitleLabel { set => NavBarTitle.IsRendered = value; }
		
		public int LeftIconTabIndex { set => BackButton.TabIndex = value; }
		
		public int RightIconTabIndex { set => RightButton.TabIndex = value; }

		public Thickness RightIconMargin { set => RightButton.Margin = value; }

		public int TitleLabelTabIndex { set => NavBarTitle.TabIndex = value; }
		
		public string LeftIconAutomationId { set => BackButton.AutomationId = value; }
		
		public string RightIconAutomationId { set => RightButton.AutomationId = value; }
		
		public string TitleLabelAutomationId { set => NavBarTitle.AutomationId = value; }
		
		public string LeftIconDescription { set => BackButton.Description = value; }
		
		public string RightIconDescription { set => RightButton.Description = value; }
		
		public string TitleDescription { set => NavBarTitle.Description = value; }
		
		public bool HasLeftBadge { set => BackButton.IsBadgeVisible = value; }
		
		public Color LeftBadgeColor { set => BackButton.BadgeColor = value; }
		
		public bool HasRightBadge { set => RightButton.IsBadgeVisible = value; }
		
		public Color RightBadgeColor { set => RightButton.BadgeColor = value; }

		public Color RightFrameBackgroundColor { set => RightButton.BackgroundColor = value; }

		public Color RightFrameBorderColor { set => RightButton.BorderColor = value; }

		/// <summary>
		/// Only the top-left radius is used, so CornerRadius(8, 4, 4, 4) gives the right button a
		/// radius of 8.
		/// </summary>
		public CornerRadius RightFrameCornerRadius { set => RightButton.CornerRadius = value.TopLeft; }

		public string LeftBadgeAutomationId { set => BackButton.BadgeAutomationId = value; }
		
		public string RightBadgeAutomationId { set => RightButton.BadgeAutomationId = value; }
		
		public string LeftBadgeDescription { set => BackButton.BadgeDescription = value; }
		
		public string RightBadgeDescription { set => RightButton.BadgeDescription = value; }

		public double ScrollStart { set => ScrollView.ScrollStart = value; }

		public double ScrollEnd { set => ScrollView.ScrollEnd = value; }
		
		public View ScrollViewReference { set => ScrollView.ScrollViewReference = value; }

		public bool AllowAndroidBackNavigation { set; private get; }

		/// <summary>
		/// When the value changes, the view is placed into ScrollView.Content rather than into the
		/// page's own Content.
		/// </summary>
		public static readonly BindableProperty BodyContentProperty = BindableProperty.Create(nameof(BodyContent), typeof(View), typeof(ModalBasePage), propertyChanged: OnBodyContentPropertyChanged);

		public View BodyContent { get => (View)GetValue(BodyContentProperty); set => SetValue(BodyContentProperty, value); }

		/// <summary>
		/// The default is true. The callback acts only on false, so setting true afterwards does
		/// not restore the padding or the row definitions.
		/// </summary>
		public static readonly BindableProperty HasNavigationBarProperty = BindableProperty.Create(nameof(HasNavigationBar), typeof(bool), typeof(ModalBasePage), true, propertyChanged: OnHasNavigationBarChanged);

		/// <summary>
		/// A CLR wrapper with a setter only; read the value through
		/// GetValue(HasNavigationBarProperty).
		/// </summary>
		public bool HasNavigationBar { set => SetValue(HasNavigationBarProperty, value); }

		/// <summary>
		/// Set by subclasses. OnAppearing reads it to decide whether to run the collapse and expand
		/// swap.
		/// </summary>
		public JalvitorLazyView LazyView { get; protected set; }

		/// <summary>
		/// True from the first OnAppearing until OnDisappearing, so that the swap does not repeat.
		/// </summary>
		public bool HasAppeared { get; private set; }

		public ModalBasePage()
		{
			InitializeComponent();
			NavigationBarType = NavigationBarType.Default;
			HasLeftIcon = true;
		}

		protected override void OnAppearing()
		{
			// Further OnAppearing calls do nothing until OnDisappearing has run.
			if (HasAppeared)
				return;

			HasAppeared = true;

			// The swap runs only when a lazy view exists, opts in to screen events and has
			// collapsed content.
			if (LazyView != null && LazyView.RegisterOnScreenEvents && LazyView.CollapsedContent != null)
			{
				// The task is not awaited, so OnAppearing returns at once and the animation runs
				// later on the main thread.
				Device.InvokeOnMainThreadAsync(async () =>
				{
					// After a 200 ms wait, the collapsed content fades to 0 over 100 ms and is
					// then disabled and hidden.
					await Task.Delay(200);
					// Checked again because the content can change during the delay.
					if (LazyView.CollapsedContent != null)
					{
						await LazyView.CollapsedContent.FadeTo(0, 100);
						LazyView.CollapsedContent.IsEnabled = false;
						LazyView.CollapsedContent.IsVisible = false;
					}

					if (LazyView.ExpandedContent != null)
					{
						// The expanded content is made transparent before it is shown, so that the
						// un-awaited FadeTo(1) animates it in over the default 250 ms.
						LazyView.ExpandedContent.Opacity = 0;
						LazyView.ExpandedContent.IsVisible = true;
						LazyView.ExpandedContent.IsEnabled = true;
						LazyView.ExpandedContent.FadeTo(1);
					}
				});
			}
		}

		/// <summary>
		/// Sealed, so subclasses cannot change this reset. Clearing the flag lets the next
		/// appearance run the swap again.
		/// </summary>
		protected sealed override void OnDisappearing()
		{
			HasAppeared = false;
		}

		static void OnRightIconScrollingVisibilityPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is not ModalBasePage modalBasePage)
				return;

			if (oldValue is bool value)
				modalBasePage.RenderNavbarRightIcon(value);
		}

		static void NavigationBarTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is not ModalBasePage modalBasePage)
				return;

			modalBasePage.NavigationBarToShow.IsVisible = (NavigationBarType)newValue != NavigationBarType.Empty;
		}

		static void OnBodyContentPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			// The assignment is queued on the main thread, so the scroll view receives the content
			// after the setter has returned.
			if (bindable is ModalBasePage modalBasePage)
				Device.BeginInvokeOnMainThread(() => { modalBasePage.ScrollView.Content = (View)newValue; });
		}

		static void OnHasNavigationBarChanged(BindableObject bindable, object oldValue, object newValue)
		{
			// Setting the value to false removes all page padding and clears every row definition
			// of PageGrid.
			if (bindable is ModalBasePage modalBasePage && !(bool)newValue)
			{
				modalBasePage.Padding = new Thickness(0);
				modalBasePage.PageGrid.RowDefinitions.Clear();
			}
		}

		/// <summary>
		/// Same rule as RightIconScrollingVisibility: true hides the right button, false renders it.
		/// </summary>
		private void RenderNavbarRightIcon(bool value) => RightButton.IsRendered = !value;
	}
}
