using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.MessageCenter
{
    /// <summary>
    /// The message centre's texts, read from the text store by entry name (null while the store has
    /// none); a text with arguments is the store's format with them.
    /// </summary>
    internal static class Language
    {
        internal static string UdbMobileNamespace => typeof(App).Namespace;
        internal static string MessageCenterLandingPage_WelcomeSubTitle => Text(nameof(MessageCenterLandingPage_WelcomeSubTitle));
        internal static string MessageCenterLandingPage_WelcomeTitle(string firstName)
            => Text(nameof(MessageCenterLandingPage_WelcomeTitle)) is string format ? string.Format(format, firstName) : null;

        private static string Text(string name) => TextResources.ResourceManager.GetString(name, TextResources.Culture);
    }

    /// <summary>
    /// The signed-in customer: the first name the sign-in keeps in the preferences.
    /// </summary>
    internal sealed class UserContext
    {
        internal static UserContext Instance { get; } = new UserContext();
        internal string FirstName => Core.Services.General.Preferences.Get(nameof(FirstName), null);
    }

    /// <summary>
    /// The address the app was last opened with (a banner's link); none until one opens it.
    /// </summary>
    internal static class Host
    {
        internal static string Url { get; set; }
    }

    /// <summary>
    /// The alert banner whose detail modal is open, and the hours of the window it tells of.
    /// </summary>
    internal sealed class Alert
    {
        internal static Alert Banner { get; } = new Alert();
        internal Alert CurrentDetailModalBannerListItem { get; set; }
        internal Alert SelectedAlertBannerListItem { get; set; }
        internal double StartTime { get; set; }
        internal double EndTime { get; set; }
    }

    /// <summary>
    /// Closes a banner of the list's detail modal: the banner is no longer shown.
    /// </summary>
    internal sealed class Implementation
    {
        internal static Implementation ImplementationCurrent { get; } = new Implementation();
        internal void CloseAlertBannerListDetailModal(AlertBannerListItem item, ILayoutManager layoutManager) => item.IsVisibleSwippe = false;
    }

    /// <summary>
    /// The Shell routes of the pages the message centre leaves to, each the page's name.
    /// </summary>
    internal sealed class PageRouteKeys
    {
        internal static PageRouteKeys SwitchAccountPage { get; } = new PageRouteKeys(nameof(SwitchAccountPage));
        private PageRouteKeys(string route) => ShellRegistered = route;
        internal string ShellRegistered { get; }
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels.MessageCenter
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
    using Jalvitor.Udb.Mobile.Core.Models.Messages;

    /// <summary>
    /// The thread's case as the back end holds it now, and the case the message centre opened.
    /// </summary>
    internal static class MessageHelpers
    {
        private static IMessageCenterApiHandler Handler => DependencyInjection.ViewModelLocator.Resolve<IMessageCenterApiHandler>();

        internal static async Task<MessageCenterCaseWrapper> RetrieveMessageWrapperByCaseId(int caseId)
            => new MessageCenterCaseWrapper { MessageCenterCases = { MessageCenterCase.From(await Handler.GetCaseDetails(caseId.ToString(), CancellationToken.None)()) } };

        internal static MessageCenterCaseParams RetrieveCurrentMessageCenterCaseById(int id)
            => Handler.GetCurrentMessageCenter().Case is MessageCenterCaseParams current && current.Id == id ? current : null;
    }

    /// <summary>
    /// The query key of the case a thread's page opens with.
    /// </summary>
    internal static class MessageCenterPageRoutes
    {
        internal const string MessageCenterLandingPageRouteId = "id";
    }

    /// <summary>
    /// A case the message centre manages: its params, and who is told when its thread is left.
    /// </summary>
    internal sealed class MessageCenterManagedViewModel
    {
        internal const string MessageCenterManagedViewModelKey = nameof(MessageCenterManagedViewModel);
        internal MessageCenterManagedViewModel(MessageCenterCaseParams caseParams) => CaseParams = caseParams;
        internal MessageCenterCaseParams CaseParams { get; }
        internal Action<MessageCenterResponseData> ManagedViewResult { get; set; }
    }

    internal sealed class MessageCenterManagedViewModelFactory
    {
        internal static MessageCenterManagedViewModelFactory Instance { get; } = new MessageCenterManagedViewModelFactory();
        internal object Create(string id, MessageCenterCase messageCenterCase, ViewModelUpdateDelegates delegates) => new MessageCenterManagedViewModel(messageCenterCase);
    }

    /// <summary>
    /// The loading and error services a managed case's screen reports through.
    /// </summary>
    internal sealed class ViewModelUpdateDelegates
    {
        internal ViewModelUpdateDelegates(ILoadingService loadingService, IErrorService errorService)
        {
            LoadingService = loadingService;
            ErrorService = errorService;
        }

        internal ILoadingService LoadingService { get; }
        internal IErrorService ErrorService { get; }
    }

    /// <summary>
    /// What a thread's screen tells the message centre as it is left.
    /// </summary>
    internal sealed class MessageCenterResponseData
    {
        internal MessageCenterResponseData(string message, MessageCenterCaseParams caseParams, MessageCenterBackActionType action)
        {
            Message = message;
            CaseParams = caseParams;
            Action = action;
        }

        internal string Message { get; }
        internal MessageCenterCaseParams CaseParams { get; }
        internal MessageCenterBackActionType Action { get; }
    }

    internal enum MessageCenterBackActionType
    {
        navBackAction
    }

    /// <summary>
    /// The header a page shares with its layout: its back icon and which icons it offers.
    /// </summary>
    internal interface IHeaderViewModel
    {
        ICommand LeftIconCommand { set; }
        StatusIconState StatusIconState { set; }
        bool CanSelectHomeIcon { set; }
        bool CanToggleRightIcon { set; }
        bool CanSelectLeftIcon { set; }
    }

    internal enum StatusIconState
    {
        None
    }
}
