/*
 * Holds one row of the contribution-year sheet. The year and the total are kept in private fields
 * behind setters marked NoInlining. The row's text, its total contribution and the age flag are
 * auto-properties. A caller creates the item with the empty constructor and then fills these
 * properties one by one. Nothing here computes one value from another, so each value is exactly
 * what the caller assigned.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.MoveMoney
{
    public sealed class ContributionYearSheetItem
    {
		#region Fields

		/// <summary>
		/// Backing store for Year. It stays 0 until the setter runs.
		/// </summary>
		private int _year;
		private DateTime _ends;
		/// <summary>
		/// The total is a decimal, so money amounts such as 1500.10 are held exactly rather than as
		/// a binary fraction.
		/// </summary>
		private decimal _total;
		private decimal _contributed;
		private decimal _remaining;
		private ICommand _selectedCommand;
		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every field at its default, so a new item reads Year 0 and Total 0m until the
		/// caller sets them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ContributionYearSheetItem()
        {
            
        }
        #endregion

        #region Properties

        /// <summary>
        /// The NoInlining attribute keeps each setter a separate call that the JIT won't fold into
        /// its callers. The getter is a plain field read.
        /// </summary>
        public int Year
		{ get => _year; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _year = value; } }

		public DateTime Ends
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Field-backed total for the year. It stores whatever is assigned, with no range or sign
		/// check.
		/// </summary>
		public decimal Total
		{ get => _total; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _total = value; } }

		public decimal Contributed
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public decimal Remaining
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public ICommand SelectedCommand
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public bool IsEnabled
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

		public int TotalPercentage
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

		public int CurrentPercentage
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

		/// <summary>
		/// The contribution year sheet's row: the year, its text, the year's total and whether the
		/// account holder is older than 50.
		/// </summary>
		public string ContributionYear { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// Independent of Total: setting one leaves the other unchanged. For example, Total = 6500m
		/// keeps TotalContribution at 0m until it is assigned too.
		/// </summary>
		public decimal TotalContribution { get; set; }

		/// <summary>
		/// Defaults to false, so a row built without it counts as not older than 50.
		/// </summary>
		public bool iSOlderThan50 { get; set; }
		#endregion
	}
}
