/*
 * Query attribute keys for application state, each equal to its own field name through nameof.
 * Being static readonly rather than const, they cannot be used as switch case labels.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.YourApplication
{
    public sealed class YourApplicationQueryAttributeKeys
    {
        public static readonly string UpdateYourApplication = nameof(UpdateYourApplication);
        public static readonly string IsCanceledApplication = nameof(IsCanceledApplication);
        public static readonly string SelectedWorkFlow = nameof(SelectedWorkFlow);
        public static readonly string ApplicationStatus = nameof(ApplicationStatus);
        public static readonly string ApplicationViewedState = nameof(ApplicationViewedState);
        public static readonly string DecisionReason = nameof(DecisionReason);
    }
}
