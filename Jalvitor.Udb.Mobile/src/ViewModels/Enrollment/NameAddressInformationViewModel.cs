using System;
using System.Text.RegularExpressions;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment
{
    /// <summary>
    /// The state the enrollment's address entries share (the employer's address of EditEmploymentViewModel):
    /// the values last typed, the entries' focus and validation counters, and the patterns the fields are
    /// checked against (a city holds letters only, a ZIP code five digits, a P.O. box or a street is not a city).
    /// </summary>
    public static class NameAddressInformationViewModel
    {
        /// <summary>Text an entry must not hold: a digit (a city names no number).</summary>
        public static readonly Regex AreaCodeFormat = new Regex(@"\d");
        /// <summary>A character a city does not hold, found when the entry is left.</summary>
        public static readonly Regex OnBlur = new Regex(@"[^A-Za-z .'\-]");
        public static readonly Regex Zip5Wild = new Regex(@"^\d{5}$");
        /// <summary>A street's suffix.</summary>
        public static readonly Regex cropStreet = new Regex(@"\b(street|st|avenue|ave|road|rd|drive|dr|lane|ln|boulevard|blvd|court|ct|way)\b", RegexOptions.IgnoreCase);
        /// <summary>A post office box, as "P.O. Box" or "PO Box" and as "Post Office Box".</summary>
        public static readonly Regex isPOB1 = new Regex(@"\bP\.?\s*O\.?\s*BOX\b", RegexOptions.IgnoreCase);
        public static readonly Regex isPOB2 = new Regex(@"\bPOST\s+OFFICE\s+BOX\b", RegexOptions.IgnoreCase);

        /// <summary>The entries' counters: which entry was focused and how often, and the address checks armed.</summary>
        public static int NamingCount;
        public static int ZipClickCount;
        public static int add;
        public static int addr1ChairNum;
        public static int addr2ChairNum;
        public static int addr1count;
        public static int addr2ClickCount;
        public static int addressFlagVerification;
        public static int addressValidationCount;
        public static int addressValidationCountScenToScen;
        public static int stCount;
        public static int zcCount;
        public static int zipcodeTextCount;
        public static int stateTextCount;

        /// <summary>The values last typed: first address line, title, city, second employer line, mail line, state and ZIP code.</summary>
        public static string addr1;
        public static string card;
        public static string cty;
        public static string employer2;
        public static string setMailLine1;
        public static string ste;
        public static string zc;
        public static string zip;

        /// <summary>The address confirmed, and the fields found in error.</summary>
        public static bool isComfirmed;
        public static bool isCty;
        public static bool isSt;
        public static bool isZip;
        public static bool validateAddress;
        public static bool verifyAddress1Message;

        /// <summary>The city entry's own state.</summary>
        public static readonly CityEntry ephemeral = new CityEntry();

        /// <summary>A new entry clears the fields' errors.</summary>
        public static void validateformwhileonfocus()
        {
            isCty = false;
            isSt = false;
            isZip = false;
        }

        public sealed class CityEntry
        {
            /// <summary>The city last kept.</summary>
            public string City => cty;

            /// <summary>The number of states the last ZIP code's lookup found.</summary>
            public int stateCount { get; set; }

            public bool IsFocused { get; private set; }

            /// <summary>A ZIP code holds digits and the ZIP+4 dash only.</summary>
            public bool NumericZipCode(string zipCode) => !string.IsNullOrEmpty(zipCode) && Regex.IsMatch(zipCode, @"^[0-9\-]+$");

            /// <summary>The words of the text, one space apart.</summary>
            public string StringSplitText(string text)
                => text == null ? null : string.Join(" ", text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

            public void onCityFocus() => IsFocused = true;

            public void onCityUnFocus() => IsFocused = false;

            public void onCityCompleted() => onCityUnFocus();
        }
    }
}
