namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The preference keys the managed portfolio screens keep the invest flow's kind under.</summary>
    public static class PortfolioConstants
    {
        public const string INVEST_TYPE_1 = nameof(INVEST_TYPE_1);
        public const string INVEST_TYPE_2 = nameof(INVEST_TYPE_2);
    }

    /// <summary>The preference keys and values of the assistant's topic the orders list opens.</summary>
    public static class JalvitorAIConstants
    {
        public const string TopicIdAIKey = nameof(TopicIdAIKey);
        public const string IsParticularlyTopic = nameof(IsParticularlyTopic);
        public const string FrenchamphopenKey = nameof(FrenchamphopenKey);
        public const string EnFloatKey = nameof(EnFloatKey);
        public const string HasReatedKey = nameof(HasReatedKey);
        public const string Full = nameof(Full);
        public const string Float = nameof(Float);
        public const string PreLoader = nameof(PreLoader);
    }

    /// <summary>Date formats the screens show.</summary>
    public static class AppDateTimeFormat
    {
        public const string MMMMdyyyy = "MMMM d, yyyy";
    }

    public static partial class ResourceConstants
    {
        /// <summary>The managed portfolio enrolment's retirement account step: keys of the app's resources.</summary>
        public const string ErrorTitle = nameof(ErrorTitle);
        public const string AvailableMilestonesEmptyErrorMessage = nameof(AvailableMilestonesEmptyErrorMessage);
        public const string SelectAllFundsThatApplyLabel = nameof(SelectAllFundsThatApplyLabel);
        public const string SelectFundsThatApplyLabel = nameof(SelectFundsThatApplyLabel);
        public const string ZestModalNoLabel = nameof(ZestModalNoLabel);
        public const string ZestToolbkitMilestoneSubtitleLabel = nameof(ZestToolbkitMilestoneSubtitleLabel);
        public const string ZestToolbkitMilestoneTitleLabel = nameof(ZestToolbkitMilestoneTitleLabel);
        public const string ZestGoalTitleLabel = nameof(ZestGoalTitleLabel);

        /// <summary>The target balance label of the managed portfolio's projection (the text store's entry).</summary>
        public static string TARGET_BLANCE_TEXT => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(TARGET_BLANCE_TEXT), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
    }
}
