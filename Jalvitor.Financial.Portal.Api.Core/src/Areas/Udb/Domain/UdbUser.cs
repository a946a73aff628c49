/*
 * Declares the user entity as a partial, data-annotated class, so other declarations can add
 * members to the same type. It carries a database-generated key, authentication and registration
 * status, names and contact details, tokens, notification and feature flags, enum-typed status
 * fields tagged with DefaultValue metadata, and navigation collections to restrictions, attributes
 * and mortgage rate quote parameters. Username keeps its value in a private backing field, and the
 * members after that field are auto-properties.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Identity.Client.Enums;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using UserSubType = Jalvitor.Financial.Portal.Api.Core.Domain.UserSubType;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed partial class UdbUser
    {
        /// <summary>
        /// Key with Identity generation: the database assigns the value when the row is inserted.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public AuthenticationStatus AuthStatus
        {
            set
            {
            }
        }

        public RegistrationStatus RegStatus
        {
            set
            {
            }
        }

        /// <summary>
        /// Backed by the username field: the setter stores the value exactly as given, with no
        /// trimming, case change or null check, and the getter returns it.
        /// </summary>
        public string Username
        {
            get => username;
            set
            {
                username = value;
            }
        }

        public string FirstName
        {
            set
            {
            }
        }

        public string LastName
        {
            set
            {
            }
        }

        public string MiddleName
        {
            set
            {
            }
        }

        public string Suffix
        {
            set
            {
            }
        }

        public string Email
        {
            set
            {
            }
        }

        public Guid AuthToken
        {
            set
            {
            }
        }

        public string Token
        {
            set
            {
            }
        }

        public long TokenExpires
        {
            set
            {
            }
        }

        public bool HasSecurityQuestions
        {
            set
            {
            }
        }

        public string TelephoneNumber
        {
            set
            {
            }
        }

        public bool EmailNotificationAvailable
        {
            set
            {
            }
        }

        public bool SmsNotificationAvailable
        {
            set
            {
            }
        }

        public string FullName
        {
            set
            {
            }
        }

        public UdbDevice DeviceInfo
        {
            set
            {
            }
        }

        public bool InsightsAvailable
        {
            set
            {
            }
        }

        public bool IsBRIVODORRegistered
        {
            set
            {
            }
        }

        /// <summary>
        /// DefaultValue is metadata for tools that read it; it does not initialize the property.
        /// The 6 is converted to the enum by its number, not by a member name.
        /// </summary>
        [DefaultValue(6)]
        public PreloadUserStatus PreloadedUser
        {
            set
            {
            }
        }

        /// <summary>
        /// Same rule as above: the 1 is metadata only and does not set UserType.
        /// </summary>
        [DefaultValue(1)]
        public UserType UserType
        {
            set
            {
            }
        }

        /// <summary>
        /// The 8 is metadata only; it maps to the Core.Domain UserSubType chosen by the alias.
        /// </summary>
        [DefaultValue(8)]
        public UserSubType UserSubType
        {
            set
            {
            }
        }

        /// <summary>
        /// The 1 is metadata only and does not set UserState.
        /// </summary>
        [DefaultValue(1)]
        public UserState UserState
        {
            set
            {
            }
        }

        public int UserId
        {
            set
            {
            }
        }

        public int BrandId
        {
            set
            {
            }
        }

        public Guid? ContactId
        {
            set
            {
            }
        }

        public UdbApplicationUser applicationUser
        {
            set
            {
            }
        }

        public DateTimeOffset? LastLogin
        {
            set
            {
            }
        }

        /// <summary>
        /// Joins this user to restrictions through UdbUserRestriction, the same type
        /// UdbRestriction.UsersAssociations holds, so the two collections describe one many-to-many
        /// link.
        /// </summary>
        public ICollection<UdbUserRestriction> Restrictions
        {
            set
            {
            }
        }

        public string SalesforceId
        {
            set
            {
            }
        }

        public ICollection<UdbBrivodorAttribute> BRIVODORUserAttributes
        {
            set
            {
            }
        }

        public ICollection<UdbMortgageRateQuoteParameter> MortgageRateQuoteParameters
        {
            set
            {
            }
        }

        public string BearerToken
        {
            set
            {
            }
        }
        /// <summary>
        /// Backing field of Username; nothing else in this file reads or writes it.
        /// </summary>
        private string username;
        public string DisplayName { get; set; }
        public bool IsEmailAddressValid { get; set; }
        public bool IsFirstLogin { get; set; }
        public bool IsChallengeCompleted { get; set; }
        public string CustomerId { get; set; }
        public int IdleTimeout { get; set; }
        public int SessionTimeout { get; set; }
    }
}
