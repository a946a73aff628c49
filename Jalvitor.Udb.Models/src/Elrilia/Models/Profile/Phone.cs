using System;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Elrilia.Models.Enums;

namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed class Phone
    {
        private string _number;

        /// <summary>
        /// Exactly ten digits; the trailing ? is lazy and does not make the digits optional. Null
        /// and empty skip the check.
        /// </summary>
        [RegularExpression("^[0-9]{10}?$")]
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// One to four digits when present.
        /// </summary>
        [RegularExpression("^[0-9]{1,4}?$")]
        public string Extension { get; set; }

        public bool IsPrimary { get; set; }

        public string Type { get; set; }

        public PhoneType PhoneType { get; set; }

        /// <summary>
        /// A phone read as text is its number (the forms compare and fill their entries with it).
        /// </summary>
        public static implicit operator string(Phone phone) => phone?.Number;
    }
}
