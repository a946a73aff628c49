namespace Jalvitor.Udb.Mobile.Core.Models.Response
{
    /// <summary>
    /// An environment a tester may pick: its name, its address, whether it is offered and whether it is the one in use.
    /// </summary>
    public sealed class EnvironmentsResponse
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public bool Enabled { get; set; }
        public bool Active { get; set; }
    }

    public static class EnvironmentPickerExtensions
    {
        /// <summary>Whether the picked environment is a production one.</summary>
        public static bool IsProd(this ItemPicker<object> picker)
            => picker?.Item is EnvironmentsResponse environment && environment.Name != null && environment.Name.StartsWith(nameof(Utilities.Enumerations.Environments.Production));
    }
}
