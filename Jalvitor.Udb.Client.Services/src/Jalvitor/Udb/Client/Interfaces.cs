namespace Jalvitor.Udb.Client
{
    /// <summary>
    /// The state of the back-end API that the app's handlers set before each request (shared by all clients).
    /// </summary>
    public static class Interfaces
    {
        public enum API_Status_Options
        {
            Online
        }

        public static API_Status_Options API_Status { get; set; }
    }
}
