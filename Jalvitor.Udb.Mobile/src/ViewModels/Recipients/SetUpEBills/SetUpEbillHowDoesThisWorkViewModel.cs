using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    /// <summary>
    /// The e-bills' how-does-this-work screen its page names and no file holds: its title and
    /// description from the text store, the button's label and the questions it answers (none kept).
    /// </summary>
    public sealed class SetUpEbillHowDoesThisWorkViewModel : RecipientsBaseViewModel
    {
        public SetUpEbillHowDoesThisWorkViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        public string LongDescriptionText => TextResources.SetUpEBillHowDoesThisWorkDescription;
        public string ButtonLabel => Localization.Resources.GeneralContent.GotIt;
        public ObservableCollection<FullScreenListItem> FrequentlyAskedQuestionsCollection { get; } = new ObservableCollection<FullScreenListItem>();

        public override void Initialize()
        {
            base.Initialize();
            Title = TextResources.SetUpEBillHowDoesThisWorkTitle;
        }
    }
}
