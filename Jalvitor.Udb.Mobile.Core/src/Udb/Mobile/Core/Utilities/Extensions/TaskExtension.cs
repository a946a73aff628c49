using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions;

public static class TaskExtension
{

    /// <summary>
    /// Waits for a task to complete or throws a TimeoutException when the specified timeout duration is exceeded
    /// </summary>
    /// <typeparam name="T">The type returned by the Task</typeparam>
    /// <param name="task">The Task</param>
    /// <param name="timeoutInMilliseconds">The timeout duration in milliseconds</param>
    /// <returns>The tasks result</returns>
    public static async Task<T> TimeoutAfter<T>(this Task<T> task, int timeoutInMilliseconds)
    {
        // The timer is not cancelled, and the task keeps running after the timeout.
        var timeoutTask = Task.Delay(timeoutInMilliseconds);
        await Task.WhenAny(task, timeoutTask).ConfigureAwait(continueOnCapturedContext: false);

        if (!task.IsCompleted)
            throw new TimeoutException();

        return task.Result;
    }

    /// <summary>
    /// async void. With no handler, the rethrow cannot be caught by the caller.
    /// </summary>
    public static async void SafeFireAndForget(this Task task, Action<Exception> onException = null, bool continueOnCapturedContext = false)
    {
        try
        {
            await task.ConfigureAwait(continueOnCapturedContext);
        }
        catch (Exception ex) when(onException is not null)
        {
            onException(ex);
        }
        catch(Exception ex) when (onException is null)
        {
            ex.Track();
            Debug.WriteLine("EXCEPTION TRACK", ex);
            throw;
        }
    }
}
