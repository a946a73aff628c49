/*
 * A persisted record of a person entered ahead of registration, with name, SSN, date of birth,
 * creation time and a Promoted flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class PreRegisteredUser
    {
        private int _id;
        private string _firstName;
        private string _lastName;
        private string _ssn;
        /// <summary>
        /// None of these fields has an initializer, so both DateTime values default to
        /// DateTime.MinValue and Promoted defaults to false until they are set.
        /// </summary>
        private DateTime _dateOfBirth;
        private DateTime _created;
        private bool _promoted;

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get => _id; set => _id = value; }
        public string FirstName { get => _firstName; set => _firstName = value; }
        public string LastName { get => _lastName; set => _lastName = value; }
        /// <summary>
        /// SSN is kept as a string, so any formatting or leading zeros are stored exactly as given.
        /// </summary>
        public string SSN { get => _ssn; set => _ssn = value; }
        public DateTime DateOfBirth { get => _dateOfBirth; set => _dateOfBirth = value; }
        public DateTime Created { get => _created; set => _created = value; }
        public bool Promoted { get => _promoted; set => _promoted = value; }
    }
}
