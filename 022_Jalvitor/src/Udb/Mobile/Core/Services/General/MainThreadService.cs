using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DryIoc;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

/// <inheritdoc />
public sealed class MainThreadService : IMainThreadService
{
    #region Public Properties
    /// <inheritdoc />
    public bool IsMainThread
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }
    #endregion Public Properties
    
    #region Public Methods
    /// <inheritdoc />
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BeginInvokeOnMainThread(Action action)
    {
        // Queues the action on the main thread and returns without waiting for it; if the action
        // throws, the caller never sees the exception.
        Task.Run(() => MainThread.InvokeOnMainThreadAsync(() => action()));
    }
    #endregion Public Methods
}
