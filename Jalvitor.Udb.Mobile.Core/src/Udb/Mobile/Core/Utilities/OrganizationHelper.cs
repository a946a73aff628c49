namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Calnezo.Olb.Api.Models.ViewModels.Organizations;
    using Jalvitor.Udb.Models.Organization;

    /// <summary>
    /// The advisor firm kept for the RIA screens: its cache key and life, and whether its settings
    /// ask for the manual experience.
    /// </summary>
    public static class OrganizationHelper
    {
        public const string ActiveOrganizationKeyName = "ActiveOrganization";

        public static readonly TimeSpan ActiveOrganizationModelExpiration = TimeSpan.FromDays(1);

        /// <summary>True when one of the settings names the manual experience.</summary>
        public static bool IsManuaExperience(IEnumerable<OrganizationSetting> settings)
            => settings?.Any(setting => setting?.Value == OrganizationExperienceEnum.Manual.ToString()) == true;
    }
}
