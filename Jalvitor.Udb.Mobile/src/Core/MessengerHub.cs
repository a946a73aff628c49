using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The app's messages between its parts, on Xamarin.Forms' messaging centre: a subscriber gets
    /// each message of the type it subscribed to until it unsubscribes.
    /// </summary>
    public static class MessengerHub
    {
        public static void Subscribe<TMessage>(object subscriber, Action<TMessage> received)
            => MessagingCenter.Subscribe<object, TMessage>(subscriber, typeof(TMessage).Name, (sender, message) => received(message));

        public static void Unsubscribe<TMessage>(object subscriber)
            => MessagingCenter.Unsubscribe<object, TMessage>(subscriber, typeof(TMessage).Name);

        public static void Publish<TMessage>(TMessage message)
            => MessagingCenter.Send<object, TMessage>(typeof(MessengerHub), typeof(TMessage).Name, message);
    }

    /// <summary>
    /// Sent when the back end refused the session's password.
    /// </summary>
    public sealed class BadPasswordMessenger
    {
    }

    /// <summary>
    /// The screens the payment pages report: each appearance and disappearance is an analytics
    /// event of the screen's name.
    /// </summary>
    public static class PendoManager
    {
        public static void TrackScreen(string screenName, string description, Page page)
            => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(screenName, new Dictionary<string, string> { ["description"] = description, ["page"] = page.GetType().Name });

        /// <summary>A page view, an analytics event of the page's name.</summary>
        public static void TrackPageView(string page)
            => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(page, new Dictionary<string, string> { ["event"] = "PageView" });
    }

    /// <summary>The pages the plan's screens report their views under.</summary>
    public static class PendoAppPages
    {
        public const string NetWorthPage = nameof(NetWorthPage);
        public const string BorrowingPage = nameof(BorrowingPage);
    }

    /// <summary>The services the app asks to update a view's data.</summary>
    public static class AppSignalRServices
    {
        public const string UpdateAccountResource = nameof(UpdateAccountResource);
    }

    /// <summary>
    /// The addresses (routes) of the plan's pages: the page's type name.
    /// </summary>
    public static partial class PageUrlConstants
    {
        public const string NetWorthPage = nameof(NetWorthPage);
        public const string FilterAccountsPage = nameof(FilterAccountsPage);
        public const string SpendingPage = nameof(SpendingPage);
        public const string SavingAndInvestingPage = nameof(SavingAndInvestingPage);
        public const string BorrowingPage = nameof(BorrowingPage);
        /// <summary>The query key naming the page a screen comes back from, and the borrowing tabs it names.</summary>
        public const string ReturnPage = Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.ReturnPage;
        public const string Loans = nameof(Loans);
        public const string Credits = nameof(Credits);
        public const string BorrowingBalances = nameof(BorrowingBalances);
    }
}
