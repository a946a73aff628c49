using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Analytics contract for App Center event tracking and timing.
	/// </summary>
	public partial interface IAnalyticService
	{
		/// <summary>Reports an error, and an event with its data (to every analytics target the mode names).</summary>
		void Report(System.Exception exception) => LogException(exception);
		void ReportException(System.Exception exception) => LogException(exception);
		void ReportEvents(string name, Dictionary<string, string> data, ReportingMode mode) => _ = TrackEventAsync(name, data);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void Init();

		/// <summary>
		/// Use to track a Azure App Center event anywhere, provide a simple key for the tag into "TrackProcessAsync" method
		/// (Is subject to Azure App Center's rate limits)
		/// </summary>
		/// <param name="tag">The key to observe the event in Azure AppCenter Analytics portal</param>
		/// <returns>Task that completes once the event is logged.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task TrackEventAsync(string tag);

		/// <summary>
		/// Use to track a Azure App Center event anywhere, provide a simple key for the tag into "TrackProcessAsync" method
		/// (Is subject to Azure App Center's rate limits)
		/// </summary>
		/// <param name="tag">The key to observe the event in Azure AppCenter Analytics portal</param>
		/// <param name="data">The additional information seconday to the key event. Could be null anyway.</param>
		/// <returns>Task that completes once the event is logged.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task TrackEventAsync(string tag, Dictionary<string, string> data);

		/// <summary>
		/// Starts the time counter to later log.
		/// </summary>
		/// <returns>Stopwatch</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Stopwatch StartTimer();

		/// <summary>
		/// It calculates the response time of a request to send it later to Azure AppCenter Analytics.
		/// </summary>
		/// <param name="stopwatchMetrics">Stopwatch object started at the beginning of the request.</param>
		/// <param name="nameMethod">Name of the measured method.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void StopTimer(Stopwatch stopwatchMetrics, string nameMethod);

		/// <summary>
		/// Reports a handled exception with the details given (a method name, the failure's details).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void LogException(System.Exception exception, Dictionary<string, string> data = null);

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task LogExceptionAsync(System.Exception exception);

		/// <summary>
		/// Reports a handled exception raised in the named place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void LogError(System.Exception exception, string source);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void TrackError(System.Exception exception);

		/// <summary>
		/// Reports a handled error told by its message.
		/// </summary>
		void TrackError(string message) => TrackError(new System.Exception(message));

		/// <summary>
		/// Tracks the named event with its parameters (made with Param).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void Event(string name, AnalyticEventParams parameters = null);

		[MethodImpl(MethodImplOptions.NoInlining)]
		AnalyticEventParams Param(string name, string value);
	    /// <summary>
	    /// Records the exception (LogException).
	    /// </summary>
	    void TrackException(System.Exception exception) => LogException(exception);

	    /// <summary>
	    /// Records a line of the given level under the tag (as an event).
	    /// </summary>
	    void Log(string tag, Microsoft.Extensions.Logging.LogLevel level, object message) => _ = TrackEventAsync($"{level}: {tag}: {message}");

	    /// <summary>
	    /// Starts timing the caller's request (StopMeasuringTime logs it, as StartTimer/StopTimer do).
	    /// </summary>
	    void StartMeasuringTime() => MeasuredRequest.Value = StartTimer();

	    /// <summary>
	    /// Logs the time since StartMeasuringTime under the class and method names.
	    /// </summary>
	    void StopMeasuringTime(string className, string methodName)
	        => StopTimer(MeasuredRequest.Value ?? Stopwatch.StartNew(), $"{className}.{methodName}");

	    private static readonly System.Threading.AsyncLocal<Stopwatch> MeasuredRequest = new System.Threading.AsyncLocal<Stopwatch>();

	    /// <summary>
	    /// The Prisatix and Pendo calls of the sign-up screens: a view's name (as given), the view and the page shown, and
	    /// an event with its page, each tracked as an event.
	    /// </summary>
	    string CreateAnalyticViewName(string name) => name;

	    /// <summary>Tracks a screen shown, by its name, as an event.</summary>
	    void TrackScreen(string screenName) => _ = TrackEventAsync(screenName);
	    void SetPrisatixAnalyticViewName(string viewName) => _ = TrackEventAsync(viewName);
	    void SetPendoPageNames(string pageName) => _ = TrackEventAsync(pageName);
	    void PrisatixTrackEvent(string eventName) => _ = TrackEventAsync(eventName);
	    void PendoTrackEvent(string eventName) => _ = TrackEventAsync(eventName);
	    void PendoTrackEvent(string eventName, Jalvitor.Udb.Mobile.Core.Models.Requests.PendoUdbEvent udbEvent)
	        => _ = TrackEventAsync(eventName, new Dictionary<string, string> { { nameof(udbEvent.page), udbEvent?.page } });
	}

	/// <summary>Where an event is reported: every analytics target.</summary>
	public enum ReportingMode
	{
		All
	}
}
