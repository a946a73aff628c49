namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.UberTile.ViewCells
{
    /// <summary>
    /// The automation ids of a goal row: its cell, by whether its value moved.
    /// </summary>
    public static class GoalTileIds
    {
        public const string ViewCellValueMovements = nameof(ViewCellValueMovements);
        public const string ViewCellValueNoMovements = nameof(ViewCellValueNoMovements);
    }

    /// <summary>
    /// The automation ids of a small value movement view: its badge, icon, amount and percent,
    /// for a value gone up, down or unchanged.
    /// </summary>
    public static class DashboardIds
    {
        public const string Documentsvaluemovementsmallviewuprightbase = nameof(Documentsvaluemovementsmallviewuprightbase);
        public const string Documentsvaluemovementsmallviewuprighticon = nameof(Documentsvaluemovementsmallviewuprighticon);
        public const string Documentsvaluemovementsmallviewbaseamounttextvalueupright = nameof(Documentsvaluemovementsmallviewbaseamounttextvalueupright);
        public const string Documentsvaluemovementsmallviewbasepercenttextvalueupright = nameof(Documentsvaluemovementsmallviewbasepercenttextvalueupright);
        public const string Documentsvaluemovementsmallviewdownleftbase = nameof(Documentsvaluemovementsmallviewdownleftbase);
        public const string Documentsvaluemovementsmallviewdownlefticon = nameof(Documentsvaluemovementsmallviewdownlefticon);
        public const string Documentsvaluemovementsmallviewbaseamounttextvaluedownleft = nameof(Documentsvaluemovementsmallviewbaseamounttextvaluedownleft);
        public const string Documentsvaluemovementsmallviewbasepercenttextvaluedownleft = nameof(Documentsvaluemovementsmallviewbasepercenttextvaluedownleft);
        public const string Documentsvaluemovementsmallviewnochangebase = nameof(Documentsvaluemovementsmallviewnochangebase);
        public const string Documentsvaluemovementsmallviewnochangeicon = nameof(Documentsvaluemovementsmallviewnochangeicon);
        public const string Documentsvaluemovementsmallviewbaseamounttextvaluenochange = nameof(Documentsvaluemovementsmallviewbaseamounttextvaluenochange);
        public const string Documentsvaluemovementsmallviewbasepercenttextvaluenochange = nameof(Documentsvaluemovementsmallviewbasepercenttextvaluenochange);
    }

    /// <summary>
    /// The keys of the app's colours (App.xaml) a goal row is painted with.
    /// </summary>
    public static class ColorHelper
    {
        public const string AccBackError = nameof(AccBackError);
        public const string Acc_Primary_Error_Dark = nameof(Acc_Primary_Error_Dark);
        public const string AccBackInfo = nameof(AccBackInfo);
        public const string Acc_Primary_Info_Dark = nameof(Acc_Primary_Info_Dark);
        public const string AccBackAffirmative = nameof(AccBackAffirmative);
        public const string Acc_Primary_ValueLowLight = nameof(Acc_Primary_ValueLowLight);
        public const string AccIconAffirmative = nameof(AccIconAffirmative);
    }

    /// <summary>
    /// A goal row's badge texts, read by entry name from the app's text store (AppResources):
    /// null while the store holds no entry of that name.
    /// </summary>
    internal static class AppResource
    {
        static string Get(string name) => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(name, Jalvitor.Udb.Mobile.Resources.AppResources.Culture);

        internal static string Loan_IconVMPercentDown => Get(nameof(Loan_IconVMPercentDown));
        internal static string Loan_IconVMPercentUp => Get(nameof(Loan_IconVMPercentUp));
        internal static string Constant0 => Get(nameof(Constant0));
    }
}
