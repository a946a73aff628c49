using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.States
{
    /// <summary>
    /// The states an RIA account's details go through (RIAFlowModeEnum): each state's key is the
    /// route of the screen that shows it.
    /// </summary>
    public static class RIAIntroState
    {
        public const string Key = nameof(RIAIntroState);
    }

    /// <summary>The RIA account's home: its details and tiles.</summary>
    public static class RIAHomeState
    {
        public const string Key = "ProductAccountDetailPage";
    }

    /// <summary>The key of the RIA screens' automation ids.</summary>
    public static class AutomationState
    {
        public const string Key = nameof(AutomationState);
    }

    /// <summary>The RIA account's statements and documents.</summary>
    public static class DocumentsState
    {
        public const string Key = nameof(DocumentsState);
    }

    /// <summary>The RIA account's own details (its menu).</summary>
    public static class RIADetailsState
    {
        public const string Key = nameof(RIADetailsState);
    }

    /// <summary>The names the RIA states hand their values on under.</summary>
    public static class RIADetailsParameters
    {
        public const string Account = nameof(Account);
        public const string Organization = nameof(Organization);
    }

    /// <summary>How the RIA home shows its overview.</summary>
    public enum RIADetailsOverview
    {
        Default
    }

    /// <summary>Text keys of the RIA screens.</summary>
    public static class RIA
    {
        public const string Continue = nameof(Continue);
    }
}
