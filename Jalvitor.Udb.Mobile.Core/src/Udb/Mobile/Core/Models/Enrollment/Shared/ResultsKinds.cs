using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared
{
    /// <summary>
    /// Where the enrollment's results were reached from (the router that opened them, or the
    /// identity confirmation); a new account's router tells the screen it opened a new account.
    /// </summary>
    public sealed class NavigationSource
    {
        public static readonly NavigationSource NewAccountRouter = new NavigationSource(nameof(NewAccountRouter));
        public static readonly NavigationSource NewApplicationRouter = new NavigationSource(nameof(NewApplicationRouter));
        public static readonly NavigationSource SandBoxRouter = new NavigationSource(nameof(SandBoxRouter));
        public static readonly NavigationSource Confirm = new NavigationSource(nameof(Confirm));
        public static readonly NavigationSource ConfirmIdentity = new NavigationSource(nameof(ConfirmIdentity));

        private NavigationSource(string name) => Name = name;

        public string Name { get; }

        public bool IsNewAccount => this == NewAccountRouter;

        public static implicit operator string(NavigationSource source) => source?.Name;

        public override string ToString() => Name;
    }

    /// <summary>
    /// The results screen's commands, each kept by the command manager under its name.
    /// </summary>
    public sealed class EnrollCommandType
    {
        public static readonly EnrollCommandType Close = new EnrollCommandType(nameof(Close));
        public static readonly EnrollCommandType AccountCommand = new EnrollCommandType(nameof(AccountCommand));
        public static readonly EnrollCommandType DocumentUpload = new EnrollCommandType(nameof(DocumentUpload));
        public static readonly EnrollCommandType TryAgain = new EnrollCommandType(nameof(TryAgain));
        public static readonly EnrollCommandType ChexTap = new EnrollCommandType(nameof(ChexTap));
        public static readonly EnrollCommandType ChexPhoneNumTap = new EnrollCommandType(nameof(ChexPhoneNumTap));

        private EnrollCommandType(string value) => Value = value;

        public string Value { get; }

        public override string ToString() => Value;
    }

    /// <summary>
    /// The kinds of an applicant's documents, numbered in declared order from 1; a number the
    /// back end gives (an executed process's reason) reads as its kind.
    /// </summary>
    public sealed class ApplicantDocumentType
    {
        public static readonly ApplicantDocumentType AdditionalDocument = new ApplicantDocumentType(1, nameof(AdditionalDocument));
        public static readonly ApplicantDocumentType BPASupportDocument = new ApplicantDocumentType(2, nameof(BPASupportDocument));
        public static readonly ApplicantDocumentType BRMSupportDocument = new ApplicantDocumentType(3, nameof(BRMSupportDocument));
        public static readonly ApplicantDocumentType CSSupportDocument = new ApplicantDocumentType(4, nameof(CSSupportDocument));
        public static readonly ApplicantDocumentType NicknameSupportDocument = new ApplicantDocumentType(5, nameof(NicknameSupportDocument));
        public static readonly ApplicantDocumentType PhoneSupportDocument = new ApplicantDocumentType(6, nameof(PhoneSupportDocument));
        public static readonly ApplicantDocumentType SRSSupportDocument = new ApplicantDocumentType(7, nameof(SRSSupportDocument));
        public static readonly ApplicantDocumentType Jumio = new ApplicantDocumentType(8, nameof(Jumio));
        public static readonly ApplicantDocumentType FileCheckHI = new ApplicantDocumentType(9, nameof(FileCheckHI));

        private static readonly IReadOnlyList<ApplicantDocumentType> All = new[]
        {
            AdditionalDocument, BPASupportDocument, BRMSupportDocument, CSSupportDocument, NicknameSupportDocument,
            PhoneSupportDocument, SRSSupportDocument, Jumio, FileCheckHI
        };

        private ApplicantDocumentType(int value, string name)
        {
            Value = value;
            Name = name;
        }

        public int Value { get; }

        public string Name { get; }

        /// <summary>The kind of the number, or a kind of that number with no name where none is declared.</summary>
        public static explicit operator ApplicantDocumentType(int value)
            => All.FirstOrDefault(type => type.Value == value) ?? new ApplicantDocumentType(value, null);

        public override bool Equals(object obj) => obj is ApplicantDocumentType other && other.Value == Value;

        public override int GetHashCode() => Value;

        public override string ToString() => Name ?? Value.ToString();
    }

    /// <summary>The service errors the results screen's pop-up tells of: a document rejected after it was submitted.</summary>
    public enum ServiceError
    {
        DOCUMENT_REJECTED_AFTER_SUBMITED
    }

    /// <summary>The icons of the results screen's product rows (Jalvitor Invest's and the checking account's), each by its image's name.</summary>
    public sealed class Icon
    {
        public static readonly Icon InvestIcon = new Icon("ic_invest");
        public static readonly Icon CIcon = new Icon("ic_checking");

        private Icon(string text) => Text = text;

        public string Text { get; }
    }
}
