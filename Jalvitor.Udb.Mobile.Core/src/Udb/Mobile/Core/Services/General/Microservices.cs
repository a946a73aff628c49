namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// The environment each back-end client uses, as the app's environments service chose it.
    /// </summary>
    public static class Microservices
    {
        internal static EnvironmentsService Environments { private get; set; }

        public static EnvironmentsService BrivodorClient => Environments;

        public static EnvironmentsService UdbClient => Environments;

        public static EnvironmentsService EnrollClient => Environments;

        public static EnvironmentsService LoginClient => Environments;
    }
}
