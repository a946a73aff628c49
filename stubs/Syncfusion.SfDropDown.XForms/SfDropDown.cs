// Stand-in for Syncfusion.XForms.DropDown (Syncfusion.SfDropDown.XForms, not served here): a view whose drop-down
// content shows while it is open.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.DropDown
{
    public class SfDropDown : ContentView
    {
        public static readonly BindableProperty IsOpenProperty =
            BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(SfDropDown), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfDropDown)b).OnIsOpenChanged((bool)n));

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public event EventHandler Opened;

        public event EventHandler Closed;

        private void OnIsOpenChanged(bool isOpen)
        {
            if (Content != null)
                Content.IsVisible = isOpen;
            (isOpen ? Opened : Closed)?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == ContentProperty.PropertyName && Content != null)
                Content.IsVisible = IsOpen;
        }
    }
}
