using System.ComponentModel;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullScreenBaseContentPage : BaseContentPage
    {
        #region Constructor
        public FullScreenBaseContentPage()
        {
            InitializeComponent();

            // The handler has an empty body, so property changes currently have no effect here.
            this.PropertyChanged += FullScreenBaseContentPage_PropertyChanged;
        }
        #endregion Constructor

        #region EventHandlers
        private void FullScreenBaseContentPage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
        }
        #endregion EventHandlers

        #region BindableProperties
        /// <summary>
        /// Changes call IsLoadingChanged, whose body is empty.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(FullScreenBaseContentPage), false, propertyChanged: IsLoadingChanged);
        #endregion BindableProperties
        #region ViewModelProperties
        /// <summary>
        /// Write-only; the value is read through IsLoadingProperty.
        /// </summary>
        public bool IsLoading
        {
            set => SetValue(IsLoadingProperty, value);
        }
        #endregion ViewModelProperties
        /// <summary>
        /// The page's view model: its commands are built and it is initialised as it is set.
        /// </summary>
        public Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel ViewModel
        {
            get => BindingContext as Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel;
            set
            {
                value.InitializeCommands();
                value.Initialize();
                BindingContext = value;
            }
        }
        #region ActionMethods

        /// <summary>Once the page is shown whole: scrolls its content to the end.</summary>
        protected System.Threading.Tasks.Task ScrolOnDisplayedAsync(ScrollView scroller, Page page)
            => page.IsVisible ? scroller.ScrollToAsync(0, scroller.ContentSize.Height, true) : System.Threading.Tasks.Task.CompletedTask;

        /// <summary>
        /// The page is on the navigation stack and shown: it is no longer loading.
        /// </summary>
        protected void OnPagePushed() => IsLoading = false;

        /// <summary>
        /// A refused password ends the flow: back to the first page.
        /// </summary>
        protected void OnBadPasswordReceived(Jalvitor.Udb.Mobile.Core.BadPasswordMessenger message)
            => Navigation.PopToRootAsync();

        private static void IsLoadingChanged(BindableObject bindable, object oldValue, object newValue)
        {
        }

        #endregion ActionMethods
    }
}
