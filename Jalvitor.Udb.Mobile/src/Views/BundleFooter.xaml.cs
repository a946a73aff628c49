/*
 * Declares a footer view with four boolean bindable properties, each defaulting to false, that
 * callers can set from code or markup. Each property is registered with its own static change
 * callback. The layout itself comes from the compiled XAML that the constructor loads.
 */
namespace Jalvitor.Udb.Mobile.Views
{
    using Microsoft.Extensions.DependencyInjection;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BundleFooter : ContentView
    {
        #region Public properties.
        /// <summary>
        /// These properties only have setters, and each flag defaults to false. Their values can be
        /// read only through the bindable properties.
        /// </summary>
        public bool ShowImportantNoticeFooter { set => SetValue(ShowImportantNoticeFooterProperty, value); }
        public bool ShowInVestContent { set => SetValue(ShowInVestContentProperty, value); }
        public bool ShowBankServiceFooter { set => SetValue(ShowBankServiceFooterProperty, value); }
        public bool ShowPatriotActNoticeFooter { set => SetValue(ShowPatriotActNoticeFooterProperty, value); }
        #endregion

        #region Public constants.
        /// <summary>
        /// BindableProperty.Create keys the property by nameof, so renaming the CLR property also
        /// renames the key used in bindings and XAML attributes; the stored value is a boxed bool
        /// with default false.
        /// </summary>
        public static readonly BindableProperty ShowImportantNoticeFooterProperty =
            BindableProperty.Create(nameof(ShowImportantNoticeFooter), typeof(bool), typeof(BundleFooter), false, propertyChanged: ShowImportantNoticeFooterPropertyChanged);

        public static readonly BindableProperty ShowInVestContentProperty =
            BindableProperty.Create(nameof(ShowInVestContent), typeof(bool), typeof(BundleFooter), false, propertyChanged: ShowInVestContentPropertyChanged);

        public static readonly BindableProperty ShowBankServiceFooterProperty =
            BindableProperty.Create(nameof(ShowBankServiceFooter), typeof(bool), typeof(BundleFooter), false, propertyChanged: ShowBankServiceFooterPropertyChanged);

        public static readonly BindableProperty ShowPatriotActNoticeFooterProperty =
            BindableProperty.Create(nameof(ShowPatriotActNoticeFooter), typeof(bool), typeof(BundleFooter), false, propertyChanged: ShowPatriotActNoticeFooterPropertyChanged);
        #endregion

        #region Property changed methods.
        /// <summary>
        /// Xamarin.Forms calls this only when SetValue stores a value different from the old one,
        /// so setting false on a new footer does not reach it.
        /// </summary>
        private static void ShowImportantNoticeFooterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The is pattern already excludes null, and for bool values newValue is never null.
            if (bindable is BundleFooter element && element != null && newValue != null)
            {
            }
        }
        private static void ShowInVestContentPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BundleFooter element && element != null && newValue != null)
            {
            }
        }
        private static void ShowBankServiceFooterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BundleFooter element && element != null && newValue != null)
            {
            }
        }
        private static void ShowPatriotActNoticeFooterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BundleFooter element && element != null && newValue != null)
            {
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent loads the compiled XAML and must run before any code reads the named
        /// elements it defines.
        /// </summary>
        public BundleFooter()
        {
            InitializeComponent();
        }
    }
}
