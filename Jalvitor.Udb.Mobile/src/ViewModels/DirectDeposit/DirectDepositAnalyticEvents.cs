using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    /// <summary>
    /// Tracks a direct deposit screen's event, with its parameters, through the app's analytics service.
    /// </summary>
    public static class AnalyticsService
    {
        public static void Track(string identifier, Dictionary<string, string> parameters) =>
            _ = ViewModelLocator.Resolve<IAnalyticService>().TrackEventAsync(identifier, parameters);
    }

    /// <summary>
    /// The income source search's event: the way the set-up was started (its method).
    /// </summary>
    public static class MFAAnalyticEvent
    {
        public const string Identifier = nameof(MFAAnalyticEvent);
        public static string Method { get; set; }
        public static Dictionary<string, string> GetParameters() => new Dictionary<string, string> { { nameof(Method), Method } };
    }

    /// <summary>The failure pages' events, one for each way in.</summary>
    public static class OpenDDProfileFailureAnalyticEvent
    {
        public const string Identifier = nameof(OpenDDProfileFailureAnalyticEvent);
        public static Dictionary<string, string> GetParameters() => new Dictionary<string, string>();
    }

    public static class OpenDDOnboardingFailureAnalyticEvent
    {
        public const string Identifier = nameof(OpenDDOnboardingFailureAnalyticEvent);
        public static Dictionary<string, string> GetParameters() => new Dictionary<string, string>();
    }

    public static class OpenDDAddFailureAnalyticEvent
    {
        public const string Identifier = nameof(OpenDDAddFailureAnalyticEvent);
        public static Dictionary<string, string> GetParameters() => new Dictionary<string, string>();
    }
}
