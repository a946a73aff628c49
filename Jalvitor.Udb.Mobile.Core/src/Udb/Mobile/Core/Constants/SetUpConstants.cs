namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The target set-up screens' values: the automation ids and content descriptions of their texts
    /// and buttons (each its own name), the cancel text (from the app's text store) and a zero share.
    /// </summary>
    public static class SetUpConstants
    {
        public static string Cancel => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Cancel));
        public const string PortfolioEditTarget_Subtitle_Text = nameof(PortfolioEditTarget_Subtitle_Text);
        public const string PortfolioEditTarget_SubtitleDescription_Text = nameof(PortfolioEditTarget_SubtitleDescription_Text);
        public const string EditCurrentTarget_ReviewTargetButton_Text = nameof(EditCurrentTarget_ReviewTargetButton_Text);
        public const string Buttons_ReviewTargetAllocation_ContentDescription = nameof(Buttons_ReviewTargetAllocation_ContentDescription);
        public const string ZeroPercentageConstant = "0";
    }

    /// <summary>The managed portfolio screens' query keys: the screen's status, the portfolio and the goal.</summary>
    public static class JsonConstants
    {
        public const string Status = nameof(Status);
        public const string PortfolioModel = nameof(PortfolioModel);
        public const string GoalLocal = nameof(GoalLocal);
    }
}
