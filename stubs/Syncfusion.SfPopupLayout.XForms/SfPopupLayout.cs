// Stand-in for Syncfusion.XForms.PopupLayout (Syncfusion.SfPopupLayout.XForms, not served here): a layout that
// shows a popup view over its content; Show and Dismiss open and close it.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.PopupLayout
{
    public class PopupView : BindableObject
    {
        public static readonly BindableProperty HeaderTitleProperty =
            BindableProperty.Create(nameof(HeaderTitle), typeof(string), typeof(PopupView), null);

        public static readonly BindableProperty ContentTemplateProperty =
            BindableProperty.Create(nameof(ContentTemplate), typeof(DataTemplate), typeof(PopupView), null);

        public string HeaderTitle
        {
            get => (string)GetValue(HeaderTitleProperty);
            set => SetValue(HeaderTitleProperty, value);
        }

        /// <summary>Builds the view shown while the popup is open.</summary>
        public DataTemplate ContentTemplate
        {
            get => (DataTemplate)GetValue(ContentTemplateProperty);
            set => SetValue(ContentTemplateProperty, value);
        }
    }

    public class SfPopupLayout : ContentView
    {
        public static readonly BindableProperty IsOpenProperty =
            BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(SfPopupLayout), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfPopupLayout)b).OnIsOpenChanged((bool)n));

        public static readonly BindableProperty PopupViewProperty =
            BindableProperty.Create(nameof(PopupView), typeof(PopupView), typeof(SfPopupLayout), null,
                defaultValueCreator: b => new PopupView());

        private readonly Grid _host = new Grid();
        private View _popupContent;

        public SfPopupLayout()
        {
            base.Content = _host;
        }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public PopupView PopupView
        {
            get => (PopupView)GetValue(PopupViewProperty);
            set => SetValue(PopupViewProperty, value);
        }

        /// <summary>The view the popup opens over.</summary>
        public new View Content
        {
            get => _host.Children.Count > 0 && _host.Children[0] != _popupContent ? _host.Children[0] : null;
            set
            {
                var old = Content;
                if (old != null)
                    _host.Children.Remove(old);
                if (value != null)
                    _host.Children.Insert(0, value);
            }
        }

        /// <summary>The view built from the popup's template while it is open.</summary>
        public View PopupContent => _popupContent;

        public event EventHandler Opened;

        public event EventHandler Closed;

        public void Show() => IsOpen = true;

        public void Dismiss() => IsOpen = false;

        /// <summary>
        /// The popup here is only the template's view, added as a later child of the same Grid as
        /// Content. HeaderTitle is stored but never shown, unlike Syncfusion's popup, whose header
        /// shows the title by default.
        /// </summary>
        private void OnIsOpenChanged(bool isOpen)
        {
            if (isOpen)
            {
                _popupContent = PopupView?.ContentTemplate?.CreateContent() as View;
                if (_popupContent != null)
                {
                    _popupContent.BindingContext = BindingContext;
                    _host.Children.Add(_popupContent);
                }
                Opened?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                if (_popupContent != null)
                    _host.Children.Remove(_popupContent);
                _popupContent = null;
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
