namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPrisatixImplementationService
    {
        /// <summary>
        /// Starts the monitoring agent with its default configuration.
        /// </summary>
        void InitializedServiceAndStart();

        /// <summary>
        /// Starts the agent for the signed-in session.
        /// </summary>
        void Init();

        /// <summary>
        /// Forgets the signed-in user: the agent's visit ends with no user identified.
        /// </summary>
        void ClearUserData();

        /// <summary>
        /// Names the signed-in user in what the agent reports.
        /// </summary>
        void SetPrisatixCustomData(Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser udbUser);

        /// <summary>Records an action of the screen with its values, entered and left at once.</summary>
        void AddActionAndLeaveAction(string actionName, string valueName, System.Collections.Generic.Dictionary<string, string> values);

        /// <summary>Records that the screen's load was cancelled.</summary>
        void CreateManualTaskCancellationAction(string actionName) => AddActionAndLeaveAction(actionName, nameof(System.Threading.Tasks.TaskCanceledException), new System.Collections.Generic.Dictionary<string, string>());

        /// <summary>When the account was last updated, as the settings show it (empty when unknown).</summary>
        string GetLastUpdatedDate(System.DateTime? date) => date?.ToString("MM/dd/yyyy h:mm tt", System.Globalization.CultureInfo.GetCultureInfo("en-US")) ?? string.Empty;

        /// <summary>A new id for a row.</summary>
        string GetItemUniqueIdentifier() => System.Guid.NewGuid().ToString();

        /// <summary>A rewards row of the text (the flags and the row's name only tag it).</summary>
        Models.Observable.BodyTextItem RewardsItem(string text) => new Models.Observable.BodyTextItem(text);
        Models.Observable.BodyTextItem RewardsItem(System.Collections.Generic.List<Jalvitor.Udb.Models.Configuration.FeatureFlag> featureFlags, Utilities.Tempdata tempdata, string property, string text) => RewardsItem(text);
    }
}
