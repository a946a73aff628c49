/*
 * Holds a flat summary of one account: its identity and number, type and product codes, status,
 * routing number, display order, mask, two category enums and a long run of permission and display
 * flags. Every member is a private field behind a plain getter and setter with no logic, so there
 * is no required order of calls and nothing is checked on the way in. An object that was never
 * filled reads null for strings, 0 for numbers, false for flags and the zero value for enums.
 * Callers therefore get back exactly what the producer wrote.
 */
using Jalvitor.BankingCore.Models.Payveris.Enums;
using System;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// This is a flat summary. Every permission and display flag is stored as given and never
    /// worked out from Status or the type strings.
    /// </summary>
    public sealed class UdbAccountLiteVm
    {
        /// <summary>
        /// The id defaults to 0 until assigned, so a reader cannot tell an unset id from an id that
        /// was written as 0.
        /// </summary>
        private int idValue;
        public int Id
        { 
            get
            {
                return idValue;
            }

            // The setter takes any int, including negative values, and stores it unchanged.
            set
            {
                idValue = value;
            }
        }

        /// <summary>
        /// The account number is a string, so leading zeros survive as written. AccountMask is a
        /// separate value and is never built from this one.
        /// </summary>
        private string accountNumberValue;
        public string AccountNumber
        { 
            get
            {
                return accountNumberValue;
            }

            set
            {
                accountNumberValue = value;
            }
        }

        /// <summary>
        /// The name is stored as given, with no trimming or length check, and reads null when never
        /// set.
        /// </summary>
        private string nameValue;
        public string Name
        { 
            get
            {
                return nameValue;
            }

            set
            {
                nameValue = value;
            }
        }

        private string nicknameValue;
        /// <summary>
        /// Nickname is null when unset and stays separate from Name.
        /// </summary>
        public string Nickname
        { 
            get
            {
                return nicknameValue;
            }

            set
            {
                nicknameValue = value;
            }
        }

        /// <summary>
        /// AccountType, ProductType, AccountTypeCode and ProductCode are four independent strings.
        /// None is derived from another, so a type text and its code can disagree if the producer
        /// sets them differently.
        /// </summary>
        private string accountTypeValue;
        public string AccountType
        { 
            get
            {
                return accountTypeValue;
            }

            set
            {
                accountTypeValue = value;
            }
        }

        private string productTypeValue;
        public string ProductType
        { 
            get
            {
                return productTypeValue;
            }

            set
            {
                productTypeValue = value;
            }
        }

        private string accountTypeCodeValue;
        public string AccountTypeCode
        { 
            get
            {
                return accountTypeCodeValue;
            }

            set
            {
                accountTypeCodeValue = value;
            }
        }

        private string productCodeValue;
        /// <summary>
        /// Like the other codes, ProductCode is not checked against any list of known values here.
        /// </summary>
        public string ProductCode
        { 
            get
            {
                return productCodeValue;
            }

            set
            {
                productCodeValue = value;
            }
        }

        private string statusValue;
        /// <summary>
        /// Status, StatusCode and IsActive are three separate values, and setting one never updates
        /// the others.
        /// </summary>
        public string Status
        { 
            get
            {
                return statusValue;
            }

            set
            {
                statusValue = value;
            }
        }

        /// <summary>
        /// StatusCode is a string, not an enum, so any text can be stored and nothing maps it to
        /// Status.
        /// </summary>
        private string statusCodeValue;
        public string StatusCode
        { 
            get
            {
                return statusCodeValue;
            }

            set
            {
                statusCodeValue = value;
            }
        }

        /// <summary>
        /// Stored as given and null when unset, with no format check.
        /// </summary>
        private string cifValue;
        public string CIF
        { 
            get
            {
                return cifValue;
            }

            set
            {
                cifValue = value;
            }
        }

        private bool isActiveValue;
        /// <summary>
        /// IsActive defaults to false, so an object whose flag was never set reads as inactive.
        /// </summary>
        public bool IsActive
        { 
            get
            {
                return isActiveValue;
            }

            set
            {
                isActiveValue = value;
            }
        }

        /// <summary>
        /// The routing number is kept as a string, which preserves leading zeros. No length or
        /// checksum check is applied in this class.
        /// </summary>
        private string routingNumberValue;
        public string RoutingNumber
        { 
            get
            {
                return routingNumberValue;
            }

            set
            {
                routingNumberValue = value;
            }
        }

        private int displayOrderValue;
        /// <summary>
        /// DisplayOrder defaults to 0 and duplicates are allowed. Ties keep whatever order the sort
        /// the caller uses gives them.
        /// </summary>
        public int DisplayOrder
        { 
            get
            {
                return displayOrderValue;
            }

            set
            {
                displayOrderValue = value;
            }
        }

        private string accountMaskValue;
        /// <summary>
        /// The mask is stored as given, and no masking is applied here.
        /// </summary>
        public string AccountMask
        { 
            get
            {
                return accountMaskValue;
            }

            set
            {
                accountMaskValue = value;
            }
        }

        /// <summary>
        /// Category reads the AdminSection zero value until assigned. The setter also accepts a
        /// number the enum does not define.
        /// </summary>
        private AdminSection categoryValue;
        public AdminSection Category
        { 
            get
            {
                return categoryValue;
            }

            set
            {
                categoryValue = value;
            }
        }

        /// <summary>
        /// PayverisCategory is held apart from Category, and nothing here links the two enums or
        /// requires either to be set.
        /// </summary>
        private PayverisExternalAccountCategory payverisCategoryValue;
        public PayverisExternalAccountCategory PayverisCategory
        { 
            get
            {
                return payverisCategoryValue;
            }

            set
            {
                payverisCategoryValue = value;
            }
        }

        /// <summary>
        /// (The int is returned exactly as stored.) A caller testing for permission should decide
        /// whether to compare with 1 or with nonzero, because a stored 2 passes one test and fails
        /// the other.
        /// </summary>
        private int canPlaceStopsValue;
        /// <summary>
        /// CanPlaceStops is an int, not a bool, so values other than 0 and 1 are stored unchanged.
        /// </summary>
        public int CanPlaceStops
        { 
            get
            {
                return canPlaceStopsValue;
            }

            set
            {
                canPlaceStopsValue = value;
            }
        }

        /// <summary>
        /// Every permission flag from here on defaults to false. An object whose flags were never
        /// filled therefore denies bill pay, loan payment, P2P transfer and deposit switch.
        /// </summary>
        private bool canPayFromBillPayValue;
        public bool CanPayFromBillPay
        { 
            get
            {
                return canPayFromBillPayValue;
            }

            set
            {
                canPayFromBillPayValue = value;
            }
        }

        private string nonActiveMessageValue;
        /// <summary>
        /// NonActiveMessage is null when unset, whatever IsActive holds.
        /// </summary>
        public string NonActiveMessage
        { 
            get
            {
                return nonActiveMessageValue;
            }

            set
            {
                nonActiveMessageValue = value;
            }
        }

        private bool canBeToAccountValue;
        /// <summary>
        /// CanBeToAccount and CanBeFromAccount are separate, so an account can allow one direction
        /// of transfer and not the other.
        /// </summary>
        public bool CanBeToAccount
        { 
            get
            {
                return canBeToAccountValue;
            }

            set
            {
                canBeToAccountValue = value;
            }
        }

        private bool canBeFromAccountValue;
        public bool CanBeFromAccount
        { 
            get
            {
                return canBeFromAccountValue;
            }

            set
            {
                canBeFromAccountValue = value;
            }
        }

        /// <summary>
        /// CanPayLoanFrom is independent of IsLoan. An account flagged as a loan can still carry
        /// true here if the producer sets it.
        /// </summary>
        private bool canPayLoanFromValue;
        public bool CanPayLoanFrom
        { 
            get
            {
                return canPayLoanFromValue;
            }

            set
            {
                canPayLoanFromValue = value;
            }
        }

        /// <summary>
        /// The P2P permission is a separate flag from CanBeFromAccount, so allowing one kind of
        /// outgoing transfer does not imply the other.
        /// </summary>
        private bool canTransferFromP2PValue;
        public bool CanTransferFromP2P
        { 
            get
            {
                return canTransferFromP2PValue;
            }

            set
            {
                canTransferFromP2PValue = value;
            }
        }

        /// <summary>
        /// Defaults to false like the other permissions, and nothing here derives it from IsDeposit
        /// or Status.
        /// </summary>
        private bool canMakeDepositSwitchValue;
        public bool CanMakeDepositSwitch
        { 
            get
            {
                return canMakeDepositSwitchValue;
            }

            set
            {
                canMakeDepositSwitchValue = value;
            }
        }

        private bool displayAsClosedAccountValue;
        /// <summary>
        /// DisplayAsClosedAccount is kept apart from IsActive and IsDormant, so any mix of these
        /// flags can be stored.
        /// </summary>
        public bool DisplayAsClosedAccount
        { 
            get
            {
                return displayAsClosedAccountValue;
            }

            set
            {
                displayAsClosedAccountValue = value;
            }
        }

        /// <summary>
        /// IsLoan, IsAch, IsDormant, IsIra and IsDeposit are independent bools. Nothing stops both
        /// IsLoan and IsDeposit from being true on the same object, so readers that branch on them
        /// must pick their own precedence.
        /// </summary>
        private bool isLoanValue;
        public bool IsLoan
        { 
            get
            {
                return isLoanValue;
            }

            set
            {
                isLoanValue = value;
            }
        }

        /// <summary>
        /// IsAch is stored on its own and is not worked out from PayverisCategory or the type
        /// strings.
        /// </summary>
        private bool isAchValue;
        public bool IsAch
        { 
            get
            {
                return isAchValue;
            }

            set
            {
                isAchValue = value;
            }
        }

        /// <summary>
        /// IsDormant is separate from IsActive. A dormant account can still read IsActive true
        /// unless the producer keeps them in step.
        /// </summary>
        private bool isDormantValue;
        public bool IsDormant
        { 
            get
            {
                return isDormantValue;
            }

            set
            {
                isDormantValue = value;
            }
        }

        /// <summary>
        /// IsIra is a plain stored flag and is not derived from AccountType, ProductCode or any
        /// other member of this class.
        /// </summary>
        private bool isIraValue;
        public bool IsIra
        { 
            get
            {
                return isIraValue;
            }

            set
            {
                isIraValue = value;
            }
        }

        /// <summary>
        /// IsDeposit defaults to false, so an unfilled object is treated as neither a deposit nor a
        /// loan.
        /// </summary>
        private bool isDepositValue;
        public bool IsDeposit
        { 
            get
            {
                return isDepositValue;
            }

            set
            {
                isDepositValue = value;
            }
        }

        /// <summary>
        /// Escrow is returned unchanged, with no rounding or sign check. A negative amount written
        /// by the producer reads back negative.
        /// </summary>
        private decimal escrowValue;
        /// <summary>
        /// Escrow is a non-nullable decimal, so an account without escrow reads 0.
        /// </summary>
        public decimal Escrow
        { 
            get
            {
                return escrowValue;
            }

            set
            {
                escrowValue = value;
            }
        }

        /// <summary>
        /// RelationshipType is free text, with no check against allowed values here, and reads null
        /// when unset.
        /// </summary>
        private string relationshipTypeValue;
        public string RelationshipType
        { 
            get
            {
                return relationshipTypeValue;
            }

            set
            {
                relationshipTypeValue = value;
            }
        }

        /// <summary>
        /// WithoutFunds is stored apart from RemainingDaysForFund. Setting one never changes the
        /// other, so a true flag can sit beside a count of 0.
        /// </summary>
        private bool withoutFundsValue;
        public bool WithoutFunds
        { 
            get
            {
                return withoutFundsValue;
            }

            set
            {
                withoutFundsValue = value;
            }
        }

        private int remainingDaysForFundValue;
        /// <summary>
        /// This int has no range check, and negative values are stored as given.
        /// </summary>
        public int RemainingDaysForFund
        { 
            get
            {
                return remainingDaysForFundValue;
            }

            set
            {
                remainingDaysForFundValue = value;
            }
        }

        /// <summary>
        /// Readers must check HasValue before using Value, since reading Value on an unset date
        /// throws.
        /// </summary>
        private DateTime? maturityDateValue;
        /// <summary>
        /// MaturityDate is nullable, so accounts with no maturity date stay null.
        /// </summary>
        public DateTime? MaturityDate
        { 
            get
            {
                return maturityDateValue;
            }

            set
            {
                maturityDateValue = value;
            }
        }

        /// <summary>
        /// The enum setter stores any value without checking that the enum defines it.
        /// </summary>
        private AuthenticationMethod authenticationMethodValue;
        /// <summary>
        /// An unset method reads as the enum's zero value.
        /// </summary>
        public AuthenticationMethod AuthenticationMethod
        { 
            get
            {
                return authenticationMethodValue;
            }

            set
            {
                authenticationMethodValue = value;
            }
        }

        /// <summary>
        /// PreAuthorized is independent of AuthenticationMethod. Nothing here ties a pre-authorized
        /// account to any particular method value.
        /// </summary>
        private bool preAuthorizedValue;
        public bool PreAuthorized
        { 
            get
            {
                return preAuthorizedValue;
            }

            set
            {
                preAuthorizedValue = value;
            }
        }

        private bool displayBeneficiariesSectionValue;
        /// <summary>
        /// Showing a section and showing its add option are separate flags. The add option can be
        /// true while the section flag is false.
        /// </summary>
        public bool DisplayBeneficiariesSection
        { 
            get
            {
                return displayBeneficiariesSectionValue;
            }

            set
            {
                displayBeneficiariesSectionValue = value;
            }
        }

        private bool displayAddBeneficiariesValue;
        public bool DisplayAddBeneficiaries
        { 
            get
            {
                return displayAddBeneficiariesValue;
            }

            set
            {
                displayAddBeneficiariesValue = value;
            }
        }

        /// <summary>
        /// The minors pair follows the same split as the beneficiaries pair: the section flag and
        /// the add flag are stored separately. For example, DisplayMinorsSection false with
        /// DisplayAddMinor true is accepted.
        /// </summary>
        private bool displayMinorsSectionValue;
        public bool DisplayMinorsSection
        { 
            get
            {
                return displayMinorsSectionValue;
            }

            set
            {
                displayMinorsSectionValue = value;
            }
        }

        /// <summary>
        /// DisplayAddMinor defaults to false, so the add option stays off unless the producer sets
        /// it.
        /// </summary>
        private bool displayAddMinorValue;
        public bool DisplayAddMinor
        { 
            get
            {
                return displayAddMinorValue;
            }

            set
            {
                displayAddMinorValue = value;
            }
        }

    }
}
