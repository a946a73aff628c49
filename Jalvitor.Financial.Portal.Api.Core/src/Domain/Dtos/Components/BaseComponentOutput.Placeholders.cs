using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Utilities;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public partial class BaseComponentOutput
    {
        /// <summary>
        /// Headline texts and child field bags of a container component (global alerts).
        /// </summary>
        public string Headline { get; set; }
        public string Subheadline { get; set; }
        public List<BaseFieldsOutput> Children { get; set; }

        /// <summary>
        /// Appends the components under the placeholder named after the component type, creating
        /// the dictionary and the entry on first use.
        /// </summary>
        private void AddPlaceholderInsert(ComponentType componentType, List<BaseComponentOutput> components)
        {
            Placeholders ??= new Dictionary<string, List<BaseComponentOutput>>();
            var key = componentType.Description();
            if (Placeholders.TryGetValue(key, out var existing))
                existing.AddRange(components);
            else
                Placeholders[key] = new List<BaseComponentOutput>(components);
        }
    }
}
