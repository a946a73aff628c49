namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    /// <summary>
    /// What the error popup shows (title, message, a detail line), which of its close buttons it
    /// has, and the result it reports to its opener.
    /// </summary>
    public sealed class ErrorPopUpParameters
    {
        public ErrorPopUpParameters(string title, string message, string detail = null, bool btnCloseTopCorner = false, bool btnClosebutton = false)
        {
            Title = title;
            Message = message;
            Detail = detail;
            BtnCloseTopCorner = btnCloseTopCorner;
            BtnClosebutton = btnClosebutton;
        }

        public string Title { get; }
        public string Message { get; }
        public string Detail { get; }
        public bool BtnCloseTopCorner { get; }
        public bool BtnClosebutton { get; }
        public string dialogResult { get; set; }
    }

    /// <summary>
    /// The error popup's route.
    /// </summary>
    public static class ErrorPopUp
    {
        public const string RouteName = nameof(ErrorPopUp);
    }

    /// <summary>
    /// The general error texts, from the app's text store.
    /// </summary>
    public static class GlobalMessageHandling
    {
        static string Text(string key) => Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.Helpers.IResourceManager>().GetResource<string>(key);

        public static string ErrorMessage => Text(nameof(ErrorMessage));
        public static string GeneralErrorDetailsMessage => Text(nameof(GeneralErrorDetailsMessage));
    }

    /// <summary>
    /// An answer of the back end told as shown: whether it went through, its title and text.
    /// </summary>
    public sealed class ApiResultMessage
    {
        public bool Success { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
