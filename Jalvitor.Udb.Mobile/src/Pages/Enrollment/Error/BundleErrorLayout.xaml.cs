using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.Error
{
    /// <summary>
    /// The layout being used on the ErrorPage
    /// </summary>
    public sealed partial class BundleErrorLayout : StackLayout
    {
        /// <summary>
        /// Gets or sets the exit to app command.
        /// </summary>
        /// <value>The exit to app command.</value>
        public ICommand ExitToAppCommand
        {
            set
            {
                // The command is handed straight to the button and is not kept on this layout, so
                // the button alone decides when it runs.
                errorButton.Command = value;
            }
        }

        /// <summary>
        /// The error page title property.
        /// </summary>
        public static readonly BindableProperty ErrorPageTitleProperty =
            BindableProperty.Create(nameof(ErrorPageTitle), typeof(string), typeof(BundleErrorLayout), propertyChanged: ErrorPageTitleChangedEvent);

        /// <summary>
        /// Gets or sets the error page title.
        /// </summary>
        /// <value>The error page title.</value>
        public string ErrorPageTitle
        {
            set
            {
                // The value goes through SetValue so that the property's changed callback copies
                // it into the title label. Setting the same value again does not raise the
                // callback.
                SetValue(ErrorPageTitleProperty, value);
            }
        }

        /// <summary>
        /// Errors the page title changed event.
        /// </summary>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        public static void ErrorPageTitleChangedEvent(BindableObject bindable, object oldValue, object newValue) =>
        ((BundleErrorLayout)bindable).errorMessageTitle.Text = (string)newValue;

        /// <summary>
        /// The error page content property.
        /// </summary>
        public static readonly BindableProperty ErrorPageContentProperty =
            BindableProperty.Create(nameof(ErrorPageContent), typeof(string), typeof(BundleErrorLayout), propertyChanged: ErrorPageContentChangedEvent);

        /// <summary>
        /// Gets or sets the error page content.
        /// </summary>
        /// <value>The error page content.</value>
        public string ErrorPageContent
        {
            set
            {
                // The value goes through SetValue so that the changed callback writes it into the
                // message label. Setting the same value again does not raise the callback.
                SetValue(ErrorPageContentProperty, value);
            }
        }

        /// <summary>
        /// Errors the page content changed event.
        /// </summary>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        public static void ErrorPageContentChangedEvent(BindableObject bindable, object oldValue, object newValue) =>
        ((BundleErrorLayout)bindable).errorMessage.Text = (string)newValue;

        /// <summary>
        /// The error page button text property.
        /// </summary>
        public static readonly BindableProperty ErrorPageButtonTextProperty =
            BindableProperty.Create(nameof(ErrorPageButtonText), typeof(string), typeof(BundleErrorLayout), propertyChanged: ErrorPageButtonTextChangedEvent);

        /// <summary>
        /// Gets or sets the error page button text.
        /// </summary>
        /// <value>The text of the error page button.</value>
        public string ErrorPageButtonText
        {
            set
            {
                // The value goes through SetValue so that the changed callback writes it onto the
                // button text. Setting the same value again does not raise the callback.
                SetValue(ErrorPageButtonTextProperty, value);
            }
        }

        /// <summary>
        /// Errors the page button text changed event.
        /// </summary>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        public static void ErrorPageButtonTextChangedEvent(BindableObject bindable, object oldValue, object newValue) =>
            ((BundleErrorLayout)bindable).errorButton.Text = (string)newValue;

        /// <summary>
        /// Constructor that will initialize the view.
        /// </summary>
        public BundleErrorLayout()
        {
            // Builds the named controls from XAML. The property setters write to those controls,
            // so this must run before they are used.
            InitializeComponent();
        }

        /// <summary>
        /// Ons the exit button clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments</param>
        void JalvitorDropShadowButton_Clicked(object sender, EventArgs e)
        {
        }
    }
}
