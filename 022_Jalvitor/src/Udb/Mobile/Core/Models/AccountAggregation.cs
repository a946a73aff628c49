using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// Display data for one linked account on the dashboard.
    /// </summary>
    public sealed class AccountAggregation
    {
        /// <summary>
        /// Every setter here discards its value, so the backing fields below keep their default
        /// values.
        /// </summary>
        public object Reference { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public string BankName { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public decimal Balance { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public string IconName { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public string Acronym { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public string AccountType { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public bool HasIcon { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public double TranslationY { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Never assigned by the setters above; they hold null, zero or false as set by the
        /// runtime.
        /// </summary>
        object _reference;
        string _bankName;
        decimal _balance;
        string _iconName;
        string _acronym;
        string _name;
        string _accountType;
        bool _hasIcon;
        double _translationY;
        int _Id;
        object _objectReference;
        bool _pendingVerification;
        string _status;
        string _verificationStatus;

        /// <summary>
        /// Write-only like the setters above; the assigned value is dropped.
        /// </summary>
        public int Id { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public object ObjectReference { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public bool PendingVerification { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public string Status { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public string VerificationStatus { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccountAggregation()
        {

        }
    }
}
