using System.Linq;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
	/// <summary> A yodlee add account from page. </summary>
	public sealed class YodleeAddAccountFromPage
    {
        /// <summary> The yodlee add account from. </summary>
        private static string _yodleeAddAccountCallBackPageString;
        
        /// <summary> True to is yodlee pop to root asynchronous. </summary>
        private static bool _isYodleePopToRootAsync;
        
        /// <summary> List of filters for the account page keys. </summary>
        private static string _filterAccountPageKey;

        /// <summary> The page tab option. </summary>
        private static string _pageTabOption;

        /// <summary> Sets YodleeAddAccountCallBackPage String. </summary>
        /// <value> The YodleeAddAccountCallBackPage. </value>
        public static string YodleeAddAccountCallBackPageString
        {
            // This is a write-only static setter. Being static, the value is shared across all
            // pages and instances for the app's lifetime, and a later write from any caller
            // replaces the earlier one.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {

            }
        }

        /// <summary> Sets a value indicating whether the is yodlee pop to root asynchronous. </summary>
        /// <value> True if yodlee pops to root asynchronously, false if not. </value>
        public static bool IsYodleePopToRootAsyc
        {
            // The setter is static and write-only, and the backing flag defaults to false until
            // something sets it. Its state is process-wide, not tied to any one page.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                
            }
        }
        
        /// <summary> Sets the account page key. </summary>
        /// <value> The account page key. </value>
        public static string FilterAccountPageKey
        {
            // The static, write-only setter means the backing key starts as null until first set.
            // Every caller shares the one value, so concurrent flows overwrite each other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                
            }
        }

        /// <summary> Sets the page tab option. </summary>
        /// <value> The page tab option. </value>
        public static string PageTabOption
        {
            // This static, write-only setter's backing field defaults to null. One shared value
            // serves every page, and creating an instance of this class does not reset it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                
            }
        }

        /// <summary> Initializes a new instance of the <see cref="YodleeAddAccountFromPage"/> class. </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public YodleeAddAccountFromPage()
        {

        }
    }
}
