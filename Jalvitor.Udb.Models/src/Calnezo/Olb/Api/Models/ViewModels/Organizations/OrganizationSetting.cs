namespace Calnezo.Olb.Api.Models.ViewModels.Organizations
{
    /// <summary>
    /// This is a basic structure that provides organizational setting information
    /// for given organization
    /// </summary>
    public sealed class OrganizationSetting
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// Value is stored as a string for every setting, so typed values need parsing.
        /// </summary>
        public string Value { get; set; }
        public string Name { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public string Key { get => Name; set => Name = value; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Whether the setting is shown in the online application.
        /// </summary>
        public bool DisplayInOnlineAppFlag { get; set; }
        /// <summary>
        /// The name of the organization's primary colour.
        /// </summary>
        public string PrimaryColor { get; set; }
    }
}
