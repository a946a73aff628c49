/*
 * Carries one attribute record. The int id can be read and written, while the name, source and
 * data strings have setters but no getters, so this class can store them but never returns them.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// One named attribute with its source and data, all as plain strings apart from the numeric
    /// id.
    /// </summary>
    public sealed class UdbAttribute
    {
        #region Publics
        /// <summary>
        /// Holds zero until a caller assigns an id, because an int cannot be null.
        /// </summary>
        public int Id
        {
            get => _id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _id = value;
        }
        /// <summary>
        /// Write-only: the value is stored in _attributeName, and no member of this class reads it
        /// back.
        /// </summary>
        public string AttributeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _attributeName = value;
        }
        public string AttributeSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _attributeSource = value;
        }
        public string AttributeData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _attributeData = value;
        }
        #endregion
        #region Privates
        private int _id;
        private string _attributeName;
        private string _attributeSource;
        private string _attributeData;

        #endregion
    }
}
