/*
 * Carries one stored setting as exchanged with the property service: a package and a name identify
 * it, a value holds its content, and the creation and soft-delete fields record who changed it and
 * when. Each member is a plain field-backed property with no checks, so PropertyService's JSON
 * serialisation reads and writes them as given.
 */
using System;

namespace Jalvitor.Properties.Services
{
    public sealed class Property
    {
        private Guid _id;
        private string _package;
        private string _propertyName;
        private string _propertyValue;
        private DateTime _createdDate;
        private int? _createdByUserId;
        private string _createdByUser;
        private bool _isDeleted;
        private DateTime? _deletedDate;
        private int? _deletedByUserId;
        private string _deletedByUser;

        /// <summary>
        /// Guid.Empty means no id yet; AddProperty replaces it with a new GUID before sending.
        /// </summary>
        public Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public string Package
        {
            get
            {
                return this._package;
            }
            set
            {
                this._package = value;
            }
        }

        /// <summary>
        /// GetProperty and ServiceConfig match this case-insensitively, and GetProperties sorts its
        /// cached lists by it.
        /// </summary>
        public string PropertyName
        {
            get
            {
                return this._propertyName;
            }
            set
            {
                this._propertyName = value;
            }
        }

        public string PropertyValue
        {
            get
            {
                return this._propertyValue;
            }
            set
            {
                this._propertyValue = value;
            }
        }

        /// <summary>
        /// FetchProperties orders its uncached results newest first by this value.
        /// </summary>
        public DateTime CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                this._createdDate = value;
            }
        }

        public int? CreatedByUserId
        {
            get
            {
                return this._createdByUserId;
            }
            set
            {
                this._createdByUserId = value;
            }
        }

        /// <summary>
        /// UpdateProperty also puts the updating user here, because the type has no separate
        /// updater field.
        /// </summary>
        public string CreatedByUser
        {
            get
            {
                return this._createdByUser;
            }
            set
            {
                this._createdByUser = value;
            }
        }

        public bool isDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                this._isDeleted = value;
            }
        }

        public DateTime? DeletedDate
        {
            get
            {
                return this._deletedDate;
            }
            set
            {
                this._deletedDate = value;
            }
        }

        public int? DeletedByUserId
        {
            get
            {
                return this._deletedByUserId;
            }
            set
            {
                this._deletedByUserId = value;
            }
        }

        public string DeletedByUser
        {
            get
            {
                return this._deletedByUser;
            }
            set
            {
                this._deletedByUser = value;
            }
        }
    }
}
