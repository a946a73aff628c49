/*
 * Declares Xamarin.Forms device facts: a main-thread dispatcher, the runtime platform string, the
 * target idiom and an ImageSource built from bytes. BrandInstance and BrandString are default
 * members computed from the BankingBrand enumeration.
 */
using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IXamarinFormsDevice
    {
        /// <summary>
        /// The method takes an Action and returns nothing, so callers get no signal of when the
        /// action has run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void BeginInvokeOnMainThread(Action action);

        string RuntimePlatform { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        TargetIdiom Idiom { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        ImageSource GetImageSource(byte[] bytes);

        /// <summary>The brand the app runs as (the first brand: this build is one brand's).</summary>
        int BrandInstance => (int)Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.BankingBrand.AX;

        /// <summary>The brand's name.</summary>
        string BrandString => ((Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.BankingBrand)BrandInstance).ToString();
    }
}
