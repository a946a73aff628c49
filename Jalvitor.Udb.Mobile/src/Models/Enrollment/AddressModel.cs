using System.Runtime.CompilerServices;

using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class AddressModel
    {
        #region | Fields |
        string _streetAdress1;
        string _streetAdress2;
        string _city;
        string _zipCode;
        /// <summary>
        /// Starts as a new picker, so State is non-null until a caller assigns null.
        /// </summary>
        ItemPicker<object> _stateCode = new ItemPicker<object>();
        #endregion

        #region | Properties
        public string AddressLine1 { get => _streetAdress1; set => _streetAdress1 = value; }
        public string AddressLine2 { get => _streetAdress2; set => _streetAdress2 = value; }
        /// <summary>
        /// No format or length checks are made on any address field here.
        /// </summary>
        public string City { get => _city; set => _city = value; }
        public ItemPicker<object> State { get => _stateCode; set => _stateCode = value; }
        public string ZipCode { get => _zipCode; set => _zipCode = value; }
        /// <summary>The ZIP code under the name the identification address screen sets.</summary>
        public string Zip { get => _zipCode; set => _zipCode = value; }
        /// <summary>The applicant's addresses sent to the enrollment's cache (the home address step).</summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Person.Address> Addresses { get; set; }
        /// <summary>The address as the address edit screen saves it, its key (home or mailing) and the prefilled data sent with it.</summary>
        public Jalvitor.Udb.Models.Enrollment.Person.Address FormattedAddress { get; set; }
        public string EnumKey { get; set; }
        public string PrepopulatedData { get; set; }
        #endregion

        /// <summary>
        /// An address already on file stays as it is; an empty one is filled in. No file says how the
        /// product type changes that, so productType is not read.
        /// </summary>
        public bool CanEdit(string productType) => string.IsNullOrWhiteSpace(AddressLine1);

        #region | Ctors |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddressModel()
        {

        }
        #endregion
    }
}
