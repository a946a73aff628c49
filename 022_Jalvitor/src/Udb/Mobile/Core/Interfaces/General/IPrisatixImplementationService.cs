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
    }
}
