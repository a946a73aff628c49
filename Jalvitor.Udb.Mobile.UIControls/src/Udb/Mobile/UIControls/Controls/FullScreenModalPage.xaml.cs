/*
 * Shows a full-screen modal page whose title, header button and link label are bound to a
 * FullScreenModalViewModel read from the navigation service's navigation data. The constructor
 * builds the XAML tree, sets the view model and then wires each binding once, so that the view
 * model drives what the page shows.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FullScreenModalPage : FullScreenBaseContentPage
    {
        public FullScreenModalPage()
        {
            InitializeComponent();

            // The `as` cast yields null when the navigation data holds another type, and then
            // every binding below resolves to its default.
            ViewModel = _navigationService.NavigationData as FullScreenModalViewModel;

            #region Title & Header button
            // The bindings name no Source, so they resolve against the page's BindingContext.
            this.SetBinding(ApplyTitleFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.ShowTitle));
            this.SetBinding(HeaderButtonCommandFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.HeaderButtonCommand));
            this.SetBinding(TitleTextFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.TitleText));
            this.SetBinding(TitleColorFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.TitleColor));
            this.SetBinding(TitleBackgroundColorFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.TitleBackgroundColor));
            // Unlike its neighbours, the header-button switch binds to ApplyHeaderButtonProperty,
            // the property without the Full suffix.
            this.SetBinding(ApplyHeaderButtonProperty, Binding.Create<FullScreenModalViewModel>(b => b.HasHeaderButton));
            this.SetBinding(HeaderButtonColorFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.HeaderButtonColor));
            this.SetBinding(HeaderButtonIconSourceFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.HeaderButtonIconSource));
            this.SetBinding(HeaderButtonTextFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.HeaderButtonText));
            #endregion

            #region Buttons
            // The link label is switched on by HasLinkLabel and runs LinkLabelCommand from the
            // view model.
            this.SetBinding(ApplyLinkLabelFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.HasLinkLabel));
            this.SetBinding(LinkLabelCommandFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.LinkLabelCommand));
            this.SetBinding(LinkLabelTextFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.LinkLabelText));
            this.SetBinding(LinkLabelColorFullProperty, Binding.Create<FullScreenModalViewModel>(b => b.LinkLabelColor));
            #endregion
        }
    }
}
