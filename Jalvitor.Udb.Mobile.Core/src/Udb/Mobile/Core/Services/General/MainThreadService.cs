using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DryIoc;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

/// <inheritdoc />
public sealed class MainThreadService : IMainThreadService
{
    #region Public Properties
    /// <inheritdoc />
    public bool IsMainThread
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => !Device.IsInvokeRequired;
    }
    #endregion Public Properties
    
    #region Public Methods
    /// <inheritdoc />
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Task BeginInvokeOnMainThread(Action action)
    {
        // Queues the action on the main thread, after those queued before it; the task ends when
        // it has run (a caller that drops it does not wait, and does not see the action's exception).
        var done = new TaskCompletionSource<bool>();
        Device.BeginInvokeOnMainThread(() =>
        {
            try { action(); done.SetResult(true); }
            catch (Exception exception) { done.SetException(exception); }
        });
        return done.Task;
    }

    /// <inheritdoc />
    public void SmartBeginInvokeOnMainThread(Action action)
    {
        if (IsMainThread)
            action();
        else
            Device.BeginInvokeOnMainThread(action);
    }

    /// <inheritdoc />
    public Task SmartBeginInvokeOnMainThreadAsync(Action action)
    {
        if (!IsMainThread)
            return Device.InvokeOnMainThreadAsync(action);

        action();
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public Task RunOnMainThreadAsync(Action action)
        => Device.InvokeOnMainThreadAsync(action);

    /// <inheritdoc />
    public void BeginInvokeOnMainThreadSafely(Action action)
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            // An exception thrown on the main thread's loop would end the app, so it is written
            // to the log and dropped.
            try
            {
                action();
            }
            catch (Exception exception)
            {
                Debug.WriteLine($"{nameof(MainThreadService)}: {exception}");
            }
        });
    }

    /// <inheritdoc />
    public void RunOnMainThread(Action action)
        => BeginInvokeOnMainThread(action);

    /// <inheritdoc />
    public Task InvokeOnMainThreadAsync(Func<Task> work)
        => Device.InvokeOnMainThreadAsync(work);
    #endregion Public Methods
}
