namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>The id of the application being worked on in this session (none outside an application).</summary>
        public static string applicationGuid { get; set; }

        /// <summary>The application being worked on in this session, as the application service gives it (none outside an application).</summary>
        public static Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation CurrentApplicationV2 { get; set; }
    }
}
