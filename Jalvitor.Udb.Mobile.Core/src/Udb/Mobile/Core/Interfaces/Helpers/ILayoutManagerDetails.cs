using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ILayoutManagerDetails
    {
        /// <summary>The default layout of the details screens: which of their features are on (the bank offers bill pay).</summary>
        Jalvitor.Udb.Mobile.Core.Models.DetailsLayout LoadDefaultLayout() => new Jalvitor.Udb.Mobile.Core.Models.DetailsLayout { PayeesEnable = true };

        bool ForceRefreshData { get; }
        /// <summary>The screen opened is presented: the app's side menu (the shell's flyout), if open, is closed.</summary>
        void ToggleMasterDetailPresentation()
        {
            if (Xamarin.Forms.Shell.Current is Xamarin.Forms.Shell shell && shell.FlyoutIsPresented)
                shell.FlyoutIsPresented = false;
        }

        /// <summary>A details screen's toolbar choice: the page of that route.</summary>
        System.Threading.Tasks.Task HandleToolbarSelection(string selection) => Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().GoToAsync(selection);

        /// <summary>The support e-mail, handed to the device's mail composer.</summary>
        System.Threading.Tasks.Task HandleEmailSupport(Xamarin.Essentials.EmailMessage message, bool isHtml)
        {
            message.BodyFormat = isHtml ? Xamarin.Essentials.EmailBodyFormat.Html : Xamarin.Essentials.EmailBodyFormat.PlainText;
            return Xamarin.Essentials.Email.ComposeAsync(message);
        }

        /// <summary>The details layout the screens read (the default one).</summary>
        Jalvitor.Udb.Mobile.Core.Models.DetailsLayout Get() => LoadDefaultLayout();

        /// <summary>The values handed on to the screen through the layout, and their removal by key.</summary>
        System.Collections.Generic.List<Utilities.NavigationParameter> Parameters { get; }
        /// <summary>Drops every navigation parameter the layout holds.</summary>
        void Clear() => Parameters.Clear();
        /// <summary>Sets the page's action button: its text and command.</summary>
        void SetButtonDetails(INavigationService navigationService, string text, System.Windows.Input.ICommand command);
        void ClearParameters(string parameterTypeName) => Parameters.RemoveAll(parameter => parameter.ParameterTypeName == parameterTypeName);
        Jalvitor.Udb.Mobile.UIControls.Sort.ProductTileDisplayOverrideMetric ProductTileCompactMetricsOverride { get; set; }
        /// <summary>The element a details screen asks the screen reader to focus as it opens (none asked).</summary>
        System.WeakReference RequestFocusIfRequired => null;
        void Initialize<TVM>(TVM vm) where TVM : ILayoutManagerDetailsSupport;

        /// <summary>
        /// The portfolio the details screen shows (its kind and its account), and the screen's
        /// empty view shown when it has nothing to list.
        /// </summary>
        Jalvitor.Udb.Mobile.Core.Utilities.Constants.NavigationTypeEnum PortfolioType { get; set; }
        Jalvitor.Udb.Mobile.Core.Models.Observable.AccountInformation AccountInformation { get; set; }
        void ShowNullView();
        void LoadData<T, Q>(T controlPlugin) where T : IControlPlugin<Q>;
        void SetPlaceholderStatus<PluginType>(bool isLoading, object _dataModelParam);

        /// <summary>Closes the details' hamburger options menu where one is shown (the details screens here show none).</summary>
        System.Threading.Tasks.Task CloseVisibleHamburgerOptionsMenuAsync() => System.Threading.Tasks.Task.CompletedTask;

        /// <summary>Opens the sub-page's module, on the route of its page.</summary>
        void RenderSubPage(Jalvitor.Elrilia.Mobile.Core.Models.Observable.AppNavigationBottomSheet subPage)
            => Utilities.Helpers.AppContainer.Instance.Resolve<General.INavigationService>().NavigateToAsync(subPage.Route);
    }
}
