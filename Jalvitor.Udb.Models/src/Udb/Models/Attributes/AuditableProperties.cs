using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jalvitor.Udb.Models.Attributes
{
    public sealed class AuditablePropertiesAttribute : Attribute
    {
        /// <summary>
        /// With this constructor AuditableProperties stays null, so readers must handle a missing
        /// list.
        /// </summary>
        public AuditablePropertiesAttribute() { }
        /// <summary>
        /// Each name becomes an AuditablePropertyAttribute with only PropertyName set, so those
        /// properties are audited with no type or format hint.
        /// </summary>
        public AuditablePropertiesAttribute(params string[] propertyList)
        {
            AuditableProperties = new List<AuditablePropertyAttribute>(
                propertyList.Select(p => new AuditablePropertyAttribute() { PropertyName = p })
            );
        }

        public ICollection<AuditablePropertyAttribute> AuditableProperties { get; set; }
    }

    public sealed class AuditablePropertyAttribute : Attribute
    {
        // Kept per request flow, so an ignore applied while validating one request leaves the
        // audit of the next request whole.
        private static readonly AsyncLocal<HashSet<string>> _ignoredProperties = new AsyncLocal<HashSet<string>>();

        /// <summary>
        /// Leaves the named property (exact name, case included) out of the audit record of the
        /// current request.
        /// </summary>
        public static void ApplyPropertyIgnore(string propertyName)
        {
            (_ignoredProperties.Value ??= new HashSet<string>(StringComparer.Ordinal)).Add(propertyName);
        }

        public static bool IsPropertyIgnored(string propertyName)
        {
            return _ignoredProperties.Value?.Contains(propertyName) == true;
        }

        private string _fieldFormatString;
        /// <summary>
        /// When set, the raw value is parsed as this type before FieldFormatString is applied.
        /// </summary>
        public System.Type ParseAsType { get; set; }
        public string PropertyName { get; set; }
        public string FieldName { get; set; }
        public string FieldFormatString { get { return _fieldFormatString; } set { _fieldFormatString = value; } }
    }
}
