/*
 * Exposes named, read-only texts: each property's getter asks TextResources.ResourceManager for
 * the entry whose key is the property's own name and passes TextResources.Culture, so whichever
 * culture is set at the moment of reading picks the string. Nothing is cached. Every get repeats
 * the lookup, so a culture change shows on the next read without building a new object. Because
 * the keys come from nameof, renaming a property also changes which entry it reads, and the
 * resource entry must be renamed to match.
 */
namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The texts the screens read by name through IResourceManager.Resources, from the app's text
    /// store (null while it holds none).
    /// </summary>
    public sealed class ResourceTexts
    {
        /// <summary>
        /// The key is exactly "As_of", underscore included; ResourceManager lookups are
        /// case-sensitive by default, so the resource entry must match character for character.
        /// </summary>
        public string As_of => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(As_of), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

        /// <summary>The entries the enrollment's identification address screen reads.</summary>
        public string AddressBookAddressField1 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AddressBookAddressField1), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        /// <summary>
        /// Reading this property calls GetString("AddressBookErrorMessage1", Culture); if that key
        /// is absent for the chosen culture, ResourceManager falls back through the parent cultures
        /// to the neutral resources before it yields null.
        /// </summary>
        public string AddressBookErrorMessage1 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AddressBookErrorMessage1), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string AddressBookField1 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AddressBookField1), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        /// <summary>
        /// The numeric suffixes are part of the keys: AddressErrorMessage1 and AddressErrorMessage2
        /// are separate entries, and a further numbered message would need both a property here and
        /// a matching resource entry.
        /// </summary>
        public string AddressErrorMessage1 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AddressErrorMessage1), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string AddressErrorMessage2 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AddressErrorMessage2), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string AddressLineApartmentOrSuite => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AddressLineApartmentOrSuite), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string AddressLineStreetAddress => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AddressLineStreetAddress), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string AddressLineZipLabel => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AddressLineZipLabel), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        /// <summary>
        /// The key is "Cancel1", suffix and all; the lookup never trims or normalizes the name, so
        /// only an entry with that exact key answers.
        /// </summary>
        public string Cancel1 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Cancel1), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string City => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(City), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string CorrectQuestionHeading => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(CorrectQuestionHeading), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string EnrollmentFlow6IdAddress6Subtitle => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(EnrollmentFlow6IdAddress6Subtitle), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string EnrollmentFlow6IdAddress6Title => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(EnrollmentFlow6IdAddress6Title), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string FactaMessageFlow3Message => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(FactaMessageFlow3Message), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string GetHelpFormErrorMessage1 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(GetHelpFormErrorMessage1), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string LoginForm1EnterYourDetailsText => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(LoginForm1EnterYourDetailsText), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string MainApplicantAddressSubtitleDopEdit => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(MainApplicantAddressSubtitleDopEdit), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string MainApplicantAddressTitleDoPEditTitle => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(MainApplicantAddressTitleDoPEditTitle), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        /// <summary>
        /// When TextResources.Culture is null, ResourceManager uses the current thread's UI
        /// culture, so short answers such as No and Yes follow the device language unless a culture
        /// has been set.
        /// </summary>
        public string No => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(No), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string OptionalLabel => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(OptionalLabel), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string PrimaryApplicantAddressPadTitleDoP => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(PrimaryApplicantAddressPadTitleDoP), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string PrimaryApplicantAddressTitleDoP => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(PrimaryApplicantAddressTitleDoP), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string RegisterUserFormHeader6 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(RegisterUserFormHeader6), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string RegisterUserFormHeader7 => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(RegisterUserFormHeader7), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        /// <summary>
        /// The property name is used verbatim as the key, with its casing and digits, so the
        /// resource entry must be spelled identically for this property to return text.
        /// </summary>
        public string Sapplicant6idAddress61b => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Sapplicant6idAddress61b), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string SecondaryApplicantAddressDop => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(SecondaryApplicantAddressDop), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string SelectNo => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(SelectNo), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        /// <summary>
        /// Each get is a fresh lookup, but the class raises no change notifications, so a view
        /// bound to State shows new text only when its binding is refreshed by some other means.
        /// </summary>
        public string State => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(State), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string Url => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Url), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public string Yes => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Yes), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        /// <summary>
        /// Like every property here, Zip has no setter and no backing field; the object holds no
        /// state, so any two instances return the same texts for the same culture.
        /// </summary>
        public string Zip => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Zip), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
    }
}
