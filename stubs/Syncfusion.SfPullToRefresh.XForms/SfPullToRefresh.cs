// Stand-in for Syncfusion.XForms.PullToRefresh (Syncfusion.SfPullToRefresh.XForms, not served here): a pull on
// the view starts a refresh (IsRefreshing, Refreshing, RefreshCommand) that lasts until IsRefreshing is set false.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.XForms.PullToRefresh
{
    public class SfPullToRefresh : ContentView
    {
        public static readonly BindableProperty IsRefreshingProperty =
            BindableProperty.Create(nameof(IsRefreshing), typeof(bool), typeof(SfPullToRefresh), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => { if (!(bool)n) ((SfPullToRefresh)b).Refreshed?.Invoke(b, EventArgs.Empty); });

        public static readonly BindableProperty RefreshCommandProperty =
            BindableProperty.Create(nameof(RefreshCommand), typeof(ICommand), typeof(SfPullToRefresh), null);

        public static readonly BindableProperty RefreshCommandParameterProperty =
            BindableProperty.Create(nameof(RefreshCommandParameter), typeof(object), typeof(SfPullToRefresh), null);

        public static readonly BindableProperty PullableContentProperty =
            BindableProperty.Create(nameof(PullableContent), typeof(View), typeof(SfPullToRefresh), null,
                propertyChanged: (b, o, n) => ((SfPullToRefresh)b).Content = (View)n);

        public SfPullToRefresh()
        {
            var swipe = new SwipeGestureRecognizer { Direction = SwipeDirection.Down };
            swipe.Swiped += (s, e) => Pull();
            GestureRecognizers.Add(swipe);
        }

        public bool IsRefreshing
        {
            get => (bool)GetValue(IsRefreshingProperty);
            set => SetValue(IsRefreshingProperty, value);
        }

        public ICommand RefreshCommand
        {
            get => (ICommand)GetValue(RefreshCommandProperty);
            set => SetValue(RefreshCommandProperty, value);
        }

        public object RefreshCommandParameter
        {
            get => GetValue(RefreshCommandParameterProperty);
            set => SetValue(RefreshCommandParameterProperty, value);
        }

        /// <summary>The view that is pulled.</summary>
        public View PullableContent
        {
            get => (View)GetValue(PullableContentProperty);
            set => SetValue(PullableContentProperty, value);
        }

        /// <summary>Raised when a pull starts a refresh.</summary>
        public event EventHandler Refreshing;

        /// <summary>Raised when the refresh ends (IsRefreshing set back to false).</summary>
        public event EventHandler Refreshed;

        /// <summary>Starts a refresh as a pull on the view does; a pull during a refresh is ignored.</summary>
        public void Pull()
        {
            if (IsRefreshing || !IsEnabled)
                return;
            IsRefreshing = true;
            Refreshing?.Invoke(this, EventArgs.Empty);
            var command = RefreshCommand;
            if (command != null && command.CanExecute(RefreshCommandParameter))
                command.Execute(RefreshCommandParameter);
        }
    }
}
