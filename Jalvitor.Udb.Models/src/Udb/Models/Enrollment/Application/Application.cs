/*
 * Defines the data shapes an enrollment application moves through: the application record and its
 * richer ApplicationInformation subclass, save and status responses, contacts, and product and
 * order details. They are plain property bags. Their logic sits in a few derived or alias
 * properties marked JsonIgnore, which compute a value from another property and stay out of JSON,
 * in one conversion method on OrderDetails, and in the shared PersonSaved response. Lowercase
 * property names are kept, so serialized JSON uses them as written.
 */
namespace Jalvitor.Udb.Models.Enrollment.Application
{
    using System;
    using System.Collections.Generic;
    using Jalvitor.Udb.Models.Enrollment.Applicant;
    using ApplicantOrder = Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantOrder;
    using ApplicantTypeOrder = Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantTypeOrder;
    using Jalvitor.Udb.Models.Payees;
    using Jalvitor.Udb.Models.Enrollment.Trading;
    using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;

    public partial class Application
    {
        public Guid ApplicationId { get; set; }

        public short ApplicationTypeId { get; set; }
        public string ApplicationTypeName { get; set; }

        public short VestingTypeId { get; set; }
        public string VestingTypeName { get; set; }

        public int? OrganizationId { get; set; }
        public string OrganizationName { get; set; }

        public short ChannelId { get; set; }

        public int BranchId { get; set; }

        public short ApplicantTypeId { get; set; }

        public short StateId { get; set; }
        public string Status { get; set; }
        public string DecisionReason { get; set; }
        public string DecisionStatus { get; set; }

        public int? BoardingId { get; set; }
        public string ConfirmationNumber { get; set; }
        public DateTime? SubmittedDate { get; set; }

        /// <summary>
        /// ProductCodes may be null; ProductCode then reads an empty sequence and yields null, as
        /// it does for an empty list, while ["A","B"] yields "A".
        /// </summary>
        public IEnumerable<string> ProductCodes { get; set; }
        /// <summary>The application's (first) product code.</summary>
        [Newtonsoft.Json.JsonIgnore] public string ProductCode => System.Linq.Enumerable.FirstOrDefault(ProductCodes ?? System.Linq.Enumerable.Empty<string>());
        public IEnumerable<string> ProductNames { get; set; }

        public string RepCode { get; set; }
        public string SourceTypeName { get; set; }

        public IEnumerable<UtmCode> UtmCodes { get; set; }

        public string CreatedByBroker { get; set; }
        /// <summary>
        /// PersonalData has a PromoCode of its own; nothing here copies between it and this class's
        /// PromoCode, so the two can differ.
        /// </summary>
        public ApplicationPersonalData PersonalData { get; set; }
        public string PromoCode { get; set; }
    }

    public sealed class ApplicationDetail
    {
        public IEnumerable<DetailOrder> Orders { get; set; }
        public IEnumerable<DetailDisclosure> Disclosures { get; set; }
    }

    public sealed partial class ApplicationInformation : Application
    {
        public DateTime Created { get; set; }
        /// <summary>
        /// MainApplicant searches this list, so a null or empty list gives a null main applicant.
        /// </summary>
        public List<Applicant> Applicants { get; set; }
        public bool CreateNewApplication { get; set; }
        /// <summary>
        /// ProductOrders, ProductOrderDetails and Products are separate lists, and nothing here
        /// keeps them in step; only Products starts as an empty list, while the others stay null
        /// until set.
        /// </summary>
        public List<ProductOrder> ProductOrders { get; set; }

        public List<DetailProduct> ProductOrderDetails { get; set; }
        public string EnrollCode { get; set; }

        /// <summary>The application's products, and its primary applicant (null when it lists none).</summary>
        public List<Jalvitor.Udb.Models.Product.SimpleProductDetail> Products { get; set; } = new List<Jalvitor.Udb.Models.Product.SimpleProductDetail>();
        /// <summary>
        /// MainApplicant tests ApplicantRole and falls back to Type only when the role is null,
        /// compares the result to "Primary" ignoring case, and returns the first match. A null role
        /// with Type "PRIMARY" matches, but role "Joint" with Type "Primary" does not.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Applicant MainApplicant => Applicants?.Find(applicant => string.Equals(applicant.ApplicantRole ?? applicant.Type, "Primary", StringComparison.OrdinalIgnoreCase));
    }

    public sealed class ApplicationPersonalData
    {
        public string Occupation { get; set; }
        public string PromoCode { get; set; }
        public string SecurityWord { get; set; }
        public string SecuryWordHint { get; set; }
    }

    /// <summary>
    /// JalvitorResultApplication is typed object, so Newtonsoft.Json deserializes it to a JToken
    /// rather than to a typed record.
    /// </summary>
    public sealed class ApplicationSaveAbout : EnrollTradingFeatureResponse
    {
        public object JalvitorResultApplication { get; set; }
    }

    /// <summary>
    /// PersonSaved is one static instance shared by every reader, and its properties are settable,
    /// so a change to it changes what every comparison against it sees.
    /// </summary>
    public sealed class ApplicationSaveAboutResponse
    {
        public ApplicationSaveAbout data { get; set; }
        public MetaData metaData { get; set; }
        /// <summary>Whether the save succeeded, and its errors and messages when not.</summary>
        public bool isSuccessStatus { get; set; }
        /// <summary>
        /// errors and messages may be null as well as empty, since nothing here fills them.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> errors { get; set; }
        public System.Collections.Generic.IEnumerable<string> messages { get; set; }

        /// <summary>The answer of a saved person, as the one-field edit screens compare it.</summary>
        public static readonly ApplicationSaveAboutResponse PersonSaved = new ApplicationSaveAboutResponse { isSuccessStatus = true };
    }

    /// <summary>Whether an applicant's contact (e-mail, phone) was saved.</summary>
    public enum ApplicationSaveContactResponse
    {
        /// <summary>
        /// ContactSaved is the first member and so has the value 0, which is also what
        /// default(ApplicationSaveContactResponse) gives.
        /// </summary>
        ContactSaved,
        ContactNotSaved
    }

    public sealed class ApplicationStatusMetaData
    {
        public string decisionReason { get; set; }
        public string reviewMessages { get; set; }
        public bool primaryHasCreditFreeze { get; set; }
        /// <summary>
        /// Nullable, unlike primaryHasCreditFreeze, so it stays null when the JSON omits it or
        /// sends null.
        /// </summary>
        public bool? secondaryHasCreditFreeze { get; set; }
    }

    public sealed class ApplicationStatusState
    {
        public Guid applicationId { get; set; }
        public short stateId { get; set; }
        public string status { get; set; }
        public short decisionReasonId { get; set; }
        public string decisionReason { get; set; }
        public string decisionStatus { get; set; }

        /// <summary>The status as the app's decision model reads it (the status's name; not sent, so it does not overwrite the status read).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public global::Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationStatusStateCD ApplicationStatusStateCD
        {
            // TryParse ignores case and falls back to the enum's zero value when status is null or
            // names no member. A numeric string such as "7" parses to that number even if no
            // member has it.
            get => System.Enum.TryParse(status, true, out global::Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationStatusStateCD state) ? state : default;
            // Writes the member's name, so reading it back parses the same value; a value with no
            // named member writes its digits.
            set => status = value.ToString();
        }

        /// <summary>The decision's reason under the name the app's decision model reads.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ApplicationDecisionReason { get => decisionReason; set => decisionReason = value; }
    }

    public sealed partial class ApplicationStatusStateCD
    {
        /// <summary>
        /// Fully qualified because the namespace Jalvitor.Udb.Models.Enrollment.JalvitorResult
        /// shares its name with the class.
        /// </summary>
        public JalvitorResult.JalvitorResult<object> Data { get; set; }
        public ApplicationStatusMetaData metadata { get; set; }
        /// <summary>
        /// These lowercase fields sit beside Data's own Success, ErrorMessage and Code; nothing
        /// here copies values between the two.
        /// </summary>
        public bool success { get; set; }
        public string errorMessage { get; set; }
        public int code { get; set; }
    }

    public sealed class BoardingRequest
    {
        public string ConnectionId { get; set; }
    }

    public sealed class Confirmation
    {
        public string ConfirmationNumber { get; set; }
    }

    public class Contact
    {
        public Guid PublicId { get; set; }
        public string TypeName { get; set; }
        public string RelationshipTypeName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// Phones and Addresses start null and stay null unless set.
    /// </summary>
    public sealed class ContactDetails : Contact
    {
        public List<Phone> Phones { get; set; }
        public List<Address> Addresses { get; set; }
    }

    public sealed partial class DetailOrder
    {
        public string Name { get; set; }
        public string ProductCode { get; set; }
        public string Type { get; set; }
        public bool Order { get; set; }
    }

    public sealed class DetailProduct
    {
        public string ProductCode { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Both list types come from the Elrilia applicant namespace through the aliases at the top
        /// of the file.
        /// </summary>
        public List<ApplicantTypeOrder> AvailableOrders { get; set; }
        public List<ApplicantOrder> Orders { get; set; }

        /// <summary>The order's id (null while not saved), its product, applicant, account, ownership and card order.</summary>
        public Guid? Id { get; set; }
        public global::Jalvitor.Udb.Models.Enrollment.Product.Product Product { get; set; }
        public Guid ApplicantId { get; set; }
        public object AccountDetail { get; set; }
        public OwnershipType OwnershipType { get; set; }
        public DebitCardOrderData DebitCardOrderData { get; set; }
        public string ProductTypeDebitCard { get; set; }

        /// <summary>The product's name, under the name the enrollment's steps read.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ProductName { get => Name; set => Name = value; }
    }

    public sealed class MetaData
    {
        public string NextStep { get; set; }
    }

    public sealed partial class MobileRegResponse
    {
        public int IdentityId { get; set; }
        public Guid ApplicationId { get; set; }
        public Guid ApplicantId { get; set; }
    }

    /// <summary>
    /// Unlike DetailProduct.Id, OrderDetailId is not nullable, so an unsaved order holds
    /// Guid.Empty. ToProduct copies only ProductCode and ProductName and drops the other fields.
    /// </summary>
    public sealed class OrderDetails
    {
        /// <summary>The order's id (empty while not saved) and its product.</summary>
        public Guid OrderDetailId { get; set; }
        public Guid? ProductId { get; set; }
        public global::Jalvitor.Udb.Models.Enrollment.Product.Product Product { get; set; }
        public string OrderTypeName { get; set; }
        public bool Selected { get; set; }
        public string ProductCode { get; set; }
        public bool Order { get; set; }
        public string ProductName { get; set; }
        /// <summary>Whether the order is for the application's primary product.</summary>
        public bool PrimaryProduct { get; set; }

        /// <summary>The product ordered, with its code and name.</summary>
        public SimpleProductOrderDetail ToProduct() => new SimpleProductOrderDetail { ProductCode = ProductCode, ProductName = ProductName };
    }

    public sealed class PersonalData
    {
        /// <summary>
        /// Serialized under the keys "ssn" and "dob"; Dob is nullable, so a missing date stays
        /// null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ssn")]
        public string Ssn { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("dob")]
        public DateTime? Dob { get; set; }

        public string occupation { get; set; }
    }

    public sealed partial class ProductOrder
    {
        /// <summary>
        /// Each card flag is a separate bool, and nothing here makes them exclusive, so several can
        /// be true at once.
        /// </summary>
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public bool Checks { get; set; }
        public bool AtmCard { get; set; }
        public bool DebitCard { get; set; }
        public bool JointCard { get; set; }
        public bool TeenCard { get; set; }
        /// <summary>Whether it is the application's primary product, and where its order stands.</summary>
        public bool PrimaryProduct { get; set; }
        public string OrderStatus { get; set; }
    }
}
