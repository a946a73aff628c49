using System.Collections.Generic;

namespace Calnezo.Olb.Api.Models.ViewModels.Organizations
{
    /// <summary>
    /// This class provides all the basic organization details which will include
    /// all branding information
    /// </summary>
    public sealed class Organization
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Url { get; set; }
        public bool IsWhiteLabel { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Branding values come through Settings; no default is set here, so readers should expect
        /// null when none were supplied.
        /// </summary>
        public IEnumerable<OrganizationSetting> Settings { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<OrganizationSetting> OrganizationSettings { get => Settings; set => Settings = value; }
    }
}
