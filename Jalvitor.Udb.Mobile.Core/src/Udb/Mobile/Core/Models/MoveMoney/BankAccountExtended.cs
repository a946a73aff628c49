/*
 * Extends the shared BankAccount model for the move-money screens with an Icon string. It can be
 * built empty or from an existing BankAccount.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.MoveMoney
{
    public sealed partial class BankAccountExtended : BankAccount
    {
        #region  Fields

        /// <summary>
        /// Backing store for Icon. Neither constructor sets it, so it stays null until a caller
        /// assigns Icon.
        /// </summary>
        private string _icon;
        private string _accountClassType;
        private string _originalAccount;
        #endregion

        #region Properties
        public string Icon
		{ get => _icon; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _icon = value; } }

		public string AccountClassType
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string OriginalAccount
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
		#endregion

		#region Constructor

		/// <summary>
		/// Sets nothing itself, so Icon starts as null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BankAccountExtended()
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BankAccountExtended(BankAccount bankAccount)
        {
            // Stores the reference to the given account without copying it, so later changes to
            // that object are visible through this one. A null argument is stored without any
            // check.
            this.bankAccount = bankAccount;
        }
        #endregion

    }
}
