using System;
using Jalvitor.Udb.Mobile.Models.FastLink;

namespace Jalvitor.Udb.Mobile.Core.Utilities.CustomEvents
{
    /// <summary>
    /// What the FastLink page posted to the app, handed from the platform's web view to whoever listens: a
    /// public token, the exit button, an error, a selected institution, an access token.
    /// </summary>
    public static class FastLinkCustomEvent
    {
        public static event EventHandler<FastLinkResponse> OnTokenGenerationRequestSuccessCompleted;
        public static event EventHandler<FastLinkResponse> OnExitButtonClickCompleted;
        public static event EventHandler<FastLinkResponse> OnErrorCompleted;
        public static event EventHandler<FastLinkResponse> OnSelectionCompleted;
        public static event EventHandler<FastLinkResponse> OnSuccessCompleted;

        public static void SendOnTokenGenerationRequestSuccessCompleted(FastLinkResponse response) => OnTokenGenerationRequestSuccessCompleted?.Invoke(null, response);

        public static void SendOnExitButtonClickCompleted(FastLinkResponse response) => OnExitButtonClickCompleted?.Invoke(null, response);

        public static void SendOnErrorCompleted(FastLinkResponse response) => OnErrorCompleted?.Invoke(null, response);

        public static void SendOnSelectionCompleted(FastLinkResponse response) => OnSelectionCompleted?.Invoke(null, response);

        public static void SendOnSuccessCompleted(FastLinkResponse response) => OnSuccessCompleted?.Invoke(null, response);
    }
}
