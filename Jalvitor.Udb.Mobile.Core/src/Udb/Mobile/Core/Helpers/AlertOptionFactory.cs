using System;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>An alert's title, message and what its try again button runs (none: an OK alert).</summary>
    public sealed class AlertOption
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public Action TryAgainCallback { get; set; }
    }

    /// <summary>The alerts the screens show (IAlertService.ShowAlertAsync).</summary>
    public static class AlertOptionFactory
    {
        /// <summary>An error's alert; try again runs the callback.</summary>
        public static AlertOption CreateErrorAlertOption(string title, string message, Action tryAgainCallback)
            => new AlertOption { Title = title, Message = message, TryAgainCallback = tryAgainCallback };
    }

    /// <summary>
    /// The help texts of the managed portfolio enrolment's questions, read by entry name (NeedHelpText and
    /// the question's key) from the app's text store.
    /// </summary>
    public static class NeedHelpTextHelper
    {
        public static string GetResource(string questionKey)
            => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(nameof(Jalvitor.Udb.Mobile.Resources.TextResources.NeedHelpText) + questionKey);
    }
}
