using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Runs work on the app's main (UI) thread.
    /// </summary>
    public interface IMainThreadService
    {
        bool IsMainThread { get; }

        /// <summary>Runs the function on the main thread and gives its result.</summary>
        T ExecuteOnPlatformThread<T>(Func<T> function) => IsMainThread ? function() : Xamarin.Forms.Device.InvokeOnMainThreadAsync(function).GetAwaiter().GetResult();

        /// <summary>The value the function gives.</summary>
        T Get<T>(Func<T> function) => function();
        /// <summary>Queues the work on the main thread and returns at once.</summary>
        void BeginAsync(Func<Task> work) => Xamarin.Forms.Device.BeginInvokeOnMainThread(async () => await work());

        /// <summary>Runs the work on the main thread; done when the work is.</summary>
        Task RunBackgroundTask(Func<Task> work) => InvokeOnMainThreadAsync(work);
        /// <summary>
        /// Queues the action on the main thread and returns at once.
        /// </summary>
        Task BeginInvokeOnMainThread(Action action);

        /// <summary>
        /// Runs the work on the main thread and completes with it.
        /// </summary>
        Task PostOnMainThreadAsync(Func<Task> action) => Xamarin.Forms.Device.InvokeOnMainThreadAsync(action);
        /// <summary>
        /// Runs the action at once when called on the main thread, else queues it there.
        /// </summary>
        void SmartBeginInvokeOnMainThread(Action action);
        /// <summary>
        /// Runs the action at once when called on the main thread, else on the main thread; the task
        /// ends when the action has run.
        /// </summary>
        Task SmartBeginInvokeOnMainThreadAsync(Action action);
        /// <summary>
        /// Runs the action on the main thread; the task ends when it has run.
        /// </summary>
        Task RunOnMainThreadAsync(Action action);
        /// <summary>
        /// Queues the action on the main thread; an exception it throws is logged, not raised.
        /// </summary>
        void BeginInvokeOnMainThreadSafely(Action action);
        /// <summary>
        /// The same call as BeginInvokeOnMainThread.
        /// </summary>
        void RunOnMainThread(Action action);
        /// <summary>
        /// Runs the awaited work on the main thread; the task ends when the work has ended.
        /// </summary>
        Task InvokeOnMainThreadAsync(Func<Task> work);
    
        /// <summary>Runs the work on the main thread (handed no state) and completes when it has run.</summary>
        Task BeginInvokeOnMainThreadAsync(Action<object> action) => Xamarin.Forms.Device.InvokeOnMainThreadAsync(() => action(null));
        Task BeginInvokeOnMainThreadAsync(Func<object, Task> work) => Xamarin.Forms.Device.InvokeOnMainThreadAsync(() => work(null));

        /// <summary>Runs the action on the main thread (at once when called there).</summary>
        void MainThread(Action action) => SmartBeginInvokeOnMainThread(action);

        /// <summary>Runs the action on the main thread.</summary>
        System.Threading.Tasks.Task RunOnUIThreadAsync(Action action) => Xamarin.Forms.Device.InvokeOnMainThreadAsync(action);
    }

    /// <summary>The main thread's forms that give a value.</summary>
    public static class MainThreadServiceExtensions
    {
        /// <summary>The value the work makes (the caller is on the main thread, so it is made there at once).</summary>
        public static T BeginInvokeOnMainThread<T>(this IMainThreadService mainThreadService, Func<T> work) => work();
    }
}
