global using ErrorHandlerV2 = Jalvitor.Udb.Mobile.Utils.Error.ErrorHandlerV2;
global using AddRecipientManually = Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient.AddCheckRecipientPage;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;

namespace Jalvitor.Udb
{
    /// <summary>
    /// The add-payee screens' client settings: the billers a search page holds, and how long a request
    /// runs before its wait popup shows.
    /// </summary>
    public static class ClientConstants
    {
        public const int BillerPageSize = 10;
        public const int DefaultPopupTime = 500;
    }
}

namespace Jalvitor.Udb.Mobile.Utils.Error
{
    /// <summary>
    /// Reads a service answer: a success goes on, a failure is shown in the error popup.
    /// </summary>
    public static class ErrorHandlerV2
    {
        public enum PopupSentStatus { Continue, Sent }

        public static bool IsSuccessStatusCode(HttpStatusCode status) => (int)status >= 200 && (int)status < 300;
    }
}

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// A service answer: its content, and the status the request ended with (no content is a failure).
    /// </summary>
    public sealed class Response<T>
    {
        public T Content { get; set; }
        public HttpStatusCode TransactionStatus { get; set; }

        public static async Task<Response<T>> From(Task<T> call)
        {
            var content = await call;
            return new Response<T> { Content = content, TransactionStatus = content == null ? HttpStatusCode.InternalServerError : HttpStatusCode.OK };
        }
    }

    /// <summary>
    /// The add-payee screens' services: the billers through the recipients handler.
    /// </summary>
    public sealed class RecipientsService
    {
        private readonly IRecipientsApiHandler _handler;

        public RecipientsService(IRecipientsApiHandler handler) => _handler = handler;

        public Task<Response<IEnumerable<BillerGroup>>> GetBillerGroupsAsync() => Response<IEnumerable<BillerGroup>>.From(_handler.GetTopBillersFunction()());

        /// <summary>
        /// The billers whose name holds the text, a page of them from the index given.
        /// </summary>
        public Task<Response<List<Biller>>> GetPageOfBillers(string text, int startIndex, int pageSize)
            => Response<List<Biller>>.From(_handler.GetBillersAsync(text).ContinueWith(billers => billers.Result?.Skip(startIndex).Take(pageSize).ToList()));

        /// <summary>
        /// Validates the customer's account with the biller.
        /// </summary>
        public Task<Tuple<BillerAccountValidation, Mobile.Core.Models.Response.ExceptionResponse>> ValidateBillerAccountNumber(ValidateBillerAccountNumberRequest request) => _handler.ValidateBillerAccountAsync(request);

        /// <summary>
        /// Adds the payee of a biller, paid electronically.
        /// </summary>
        public Task<Response<AddPayeeResponse>> AddPayeeAsync(PayeeInfoRequest request) => Response<AddPayeeResponse>.From(_handler.AddElectronicPayeeAsync(request));
    }

    /// <summary>
    /// What the add-payee steps hand on to each other: the biller chosen, the customer's account with
    /// it, the billing addresses settled on, and the payee being added.
    /// </summary>
    public sealed class AddRecipientUserContext
    {
        public static AddRecipientUserContext Current { get; } = new AddRecipientUserContext();

        public long? SelectedRecipientId { get; set; }
        public string SelectedBillRoutingNumber { get; set; }
        public string BillAccountNumber { get; set; }
        public string SvcAreaIds { get; set; }
        public string ValidateAdressError => Resources.TextResources.VerifyAddressAddressNotFound;
        public PeekStack<Jalvitor.Udb.Models.Payees.Address> BillAddress { get; } = new PeekStack<Jalvitor.Udb.Models.Payees.Address>();
        public Jalvitor.Udb.Models.Payees.AddPayeeRequest AddRecipientBillPaymentRequest { get; set; }
    }

    /// <summary>The keys of a page's query.</summary>
    public static class PageConstants
    {
        public const string Id = nameof(Id);
        public const string InvestGoalsPage = nameof(InvestGoalsPage);
    }

    public static class FullScreenListItemsExtensions
    {
        /// <summary>
        /// The rows are shown only: none of them can be picked.
        /// </summary>
        public static void ToImmutableItems(this System.Collections.Generic.IEnumerable<Core.Models.Observable.FullScreenListItem> items)
        {
            foreach (var item in items) item.IsEnabled = false;
        }
    }

    /// <summary>
    /// What the screens share beside their services: values kept for the session, the app's settings and
    /// the analytics context.
    /// </summary>
    public sealed class RecipientsAppServices
    {
        private static readonly ConcurrentDictionary<string, object> cache = new ConcurrentDictionary<string, object>();

        public sealed class CacheStore
        {
            public object GetValue(string key) => cache.TryGetValue(key, out var value) ? value : null;
            public void SetValue(string key, object value) => cache[key] = value;
        }

        public sealed class AnalyticsContext
        {
            public string Context { get; set; }
        }

        public CacheStore Cache { get; } = new CacheStore();
        public IPreferencesService AppSettings => DependencyInjection.ViewModelLocator.Resolve<IPreferencesService>();
        public AnalyticsContext Analytics { get; } = new AnalyticsContext();
    }

    /// <summary>
    /// A stack whose top is read as a value (none when empty).
    /// </summary>
    public sealed class PeekStack<T> : Stack<T>
    {
        public new T Peek => Count > 0 ? base.Peek() : default;
        public new T Pop() => Count > 0 ? base.Pop() : default;
    }

    public sealed partial class App
    {
        /// <summary>The preferences key of the ZIP code the customer's billers are near.</summary>
        public const string ZipCode = nameof(ZipCode);
        /// <summary>The view models navigated to, the last on top.</summary>
        public static PeekStack<Type> NavigationCommand { get; } = new PeekStack<Type>();
        /// <summary>The banner settings the screens ask for, the last on top.</summary>
        public static PeekStack<SetBannerNoticationMessage> BannerNotifications { get; } = new PeekStack<SetBannerNoticationMessage>();
        /// <summary>The size of a list row's icon.</summary>
        public const double IconSize = 24;
    }

    /// <summary>
    /// A screen's banner setting: who sets it, whether it shows, and over what.
    /// </summary>
    public sealed class SetBannerNoticationMessage
    {
        public enum SetType { SetByViewModel }
        public enum PopupType { TabBar }

        public SetBannerNoticationMessage(SetType setBy, bool show, PopupType over)
        {
            SetBy = setBy;
            Show = show;
            Over = over;
        }

        public SetType SetBy { get; }
        public bool Show { get; }
        public PopupType Over { get; }
    }

    /// <summary>The app's signals (the sender of its messages).</summary>
    public sealed class AppSignals { }

    /// <summary>A page change, sent with the navigation signal.</summary>
    public sealed class PageChangedMessage
    {
        public Page Page { get; set; }
    }

    public static class Signals
    {
        public const string Navigation = nameof(Navigation);
    }

    /// <summary>The screen's main request context.</summary>
    public sealed class PrimaryContext { }

    /// <summary>
    /// The contexts of the screen's requests, the main one first.
    /// </summary>
    public sealed class RequestContextStack
    {
        private readonly List<Type> contexts = new List<Type>();

        public void ReOrder<T>()
        {
            contexts.Remove(typeof(T));
            contexts.Insert(0, typeof(T));
        }
    }

    public static class MessagingCenterChannels
    {
        extension(MessagingCenter)
        {
            /// <summary>
            /// Subscribes the callback to the sender's message.
            /// </summary>
            public static void Channel<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback) where TSender : class
                => MessagingCenter.Subscribe(subscriber, message, callback);
        }
    }

    /// <summary>
    /// Runs a request: the result once it ends, or none when it is cancelled first (then the cancel's
    /// task runs).
    /// </summary>
    public sealed class RequestDataWaitPopup
    {
        private static readonly RequestDataWaitPopup instance = new RequestDataWaitPopup();

        public static RequestDataWaitPopup GetGlobalInstance() => instance;

        /// <summary>The requests running; waiting on it ends once they have all ended.</summary>
        public RequestEventSource RequestEvent { get; } = new RequestEventSource();

        public Task DisappearAsync() => Task.CompletedTask;

        public static async Task<T> TimingPopupAsync<T>(Task<T> task, int time = ClientConstants.DefaultPopupTime)
        {
            using (instance.RequestEvent.Begin())
                return await task;
        }

        public static async Task<object> TimingPopupAsync<T>(Task<T> task, int time, int delay, CancellationToken cancellationToken, Task onCancel)
        {
            using (instance.RequestEvent.Begin())
            {
                var cancelled = Task.Delay(Timeout.Infinite, cancellationToken);
                if (await Task.WhenAny(task, cancelled) == task) return await task;
                onCancel?.Start();
                return null;
            }
        }

        public sealed class RequestEventSource
        {
            private int running;
            private TaskCompletionSource<bool> idle = CompletedSource();

            private static TaskCompletionSource<bool> CompletedSource()
            {
                var source = new TaskCompletionSource<bool>();
                source.SetResult(true);
                return source;
            }

            public IDisposable Begin()
            {
                lock (this) if (running++ == 0) idle = new TaskCompletionSource<bool>();
                return new End(this);
            }

            public Task WaitAsync() { lock (this) return idle.Task; }

            private sealed class End : IDisposable
            {
                private readonly RequestEventSource source;
                public End(RequestEventSource source) => this.source = source;
                public void Dispose() { lock (source) if (--source.running == 0) source.idle.TrySetResult(true); }
            }
        }
    }
}
