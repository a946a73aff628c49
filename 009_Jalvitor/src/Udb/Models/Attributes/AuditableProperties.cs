using System;
using System.Collections.Generic;
using System.Linq;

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
