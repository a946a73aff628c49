namespace Jalvitor.Udb.Mobile.Resources
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The rename screen's texts, each looked up by the property's own name; the prompts, which
    /// the screen fills in with string.Format, read an empty text where the resources hold none; the
    /// confirmation's buttons read their key while the store holds none (an alert shows no button without one).
    /// </summary>
    public sealed partial class TextResources
    {
        public static string Save_Nickname { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string Special_Characters_Note { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string Special_Characters { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string Bad_Nickname { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string Update_Nickname { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString(); }

        public static string Update_Nickname_Prompt_Text { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetSafeStringValue(); }

        public static string Update_Nickname_With_External_Account_Prompt_Text { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetSafeStringValue(); }

        public static string Pending_Transfer_Prompt_Text { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetSafeStringValue(); }

        public static string Ok { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString() ?? nameof(Ok); }

        public static string Cancel { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString() ?? nameof(Cancel); }

        public static string Yes { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString() ?? nameof(Yes); }

        public static string No { [MethodImpl(MethodImplOptions.NoInlining)] get => TextResources.GetString() ?? nameof(No); }
    }
}
