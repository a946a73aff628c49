namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The App Center secrets and the property names ErrorService sends with each tracked error.
    /// </summary>
    public static class ErrorServiceConstants
    {
        /// <summary>
        /// No secret is held in the project: empty secrets start App Center with tracking off.
        /// </summary>
        public const string AppSecret = "";
        public const string AppSecretIos = "";
        public const string AppSecretAndroid = "";

        public const string Type = nameof(Type);
        public const string Api = nameof(Api);
        public const string FeException = nameof(FeException);
        public const string Message = nameof(Message);
        public const string Package = nameof(Package);
        public const string VersionApp = nameof(VersionApp);
        public const string OSVersion = nameof(OSVersion);
        public const string Manufacturer = nameof(Manufacturer);
        public const string Model = nameof(Model);
    }
}
