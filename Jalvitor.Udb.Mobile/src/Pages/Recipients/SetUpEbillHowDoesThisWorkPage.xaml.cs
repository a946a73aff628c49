/*
 * Binds the e-bill how-it-works page's title, long description, button label and frequently asked
 * questions to its view model. The paths come from nameof, so renaming a view model property
 * breaks the build here instead of silently breaking the binding at run time.
 */
using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SetUpEbillHowDoesThisWorkPage : RecipientsTemplate
    {
        public SetUpEbillHowDoesThisWorkPage()
        {
            InitializeComponent();
            _ = this.SetBinding(TitleProperty, nameof(SetUpEbillHowDoesThisWorkViewModel.Title));
            _ = this.SetBinding(LongDescriptionTextProperty, nameof(SetUpEbillHowDoesThisWorkViewModel.LongDescriptionText));
            _ = this.SetBinding(ButtonLabelProperty, nameof(SetUpEbillHowDoesThisWorkViewModel.ButtonLabel));
            _ = this.SetBinding(FrequentlyAskedQuestionsCollectionProperty, nameof(SetUpEbillHowDoesThisWorkViewModel.FrequentlyAskedQuestionsCollection));
        }
    }
}
