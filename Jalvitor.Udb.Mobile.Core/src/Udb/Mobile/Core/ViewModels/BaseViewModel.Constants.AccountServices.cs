namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The account services step of an enrollment (the debit card and check book of the
            /// products applied for): its views' titles, which its query names again.
            /// </summary>
            public const string AccountServices = nameof(AccountServices);
            public const string CheckBookOrdering = nameof(CheckBookOrdering);
            public const string DebitCardSelectPlacement = nameof(DebitCardSelectPlacement);

            /// <summary>The step's errors, read by entry name from the app's text store.</summary>
            public static string GenericError => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(GenericError)];
            public static string NoProductExists => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(NoProductExists)];

            /// <summary>The keys of the step's query, and of the query kept in the application's properties.</summary>
            public const string QueryAttribute = nameof(QueryAttribute);
            public const string ENROLLMENT_PROCESS_TITLE = nameof(ENROLLMENT_PROCESS_TITLE);
            public const string ViewTitleKey = nameof(ViewTitleKey);
            public const string ProdNameKey = nameof(ProdNameKey);

            /// <summary>The workflow step the step records as it goes on, and an order's completed status.</summary>
            public const string STEP_PRODUCT_OPTIONS = nameof(STEP_PRODUCT_OPTIONS);
            public const string ORDER_COMPLETE = nameof(ORDER_COMPLETE);

            /// <summary>
            /// The product names the step compares (the checking product's is the back end's name of
            /// it) and the codes of the consumer deposit (CD, DDP), checking and debit card products.
            /// </summary>
            public const string CheckingTitle = "Checking";
            public const string ChekingProdName = CheckingTitle;
            public const string DDPProductTitle = nameof(DDPProductTitle);
            public const string CalnezoDebitCard = nameof(CalnezoDebitCard);
            public const string CDProductCode = nameof(CDProductCode);
            public const string DCProductCode = nameof(DCProductCode);
            public const string CDPrimaryProductCode = nameof(CDPrimaryProductCode);
            public const string CDSecondaryProductCode = nameof(CDSecondaryProductCode);
            public const string DDPSecondaryProductCode = nameof(DDPSecondaryProductCode);
            public const string CheckingProductCode = nameof(CheckingProductCode);
            public const string CheckingFinalProductCode = nameof(CheckingFinalProductCode);
            public const string PrimaryProductCode = nameof(PrimaryProductCode);
            public const string CureentProductCode = nameof(CureentProductCode);

            /// <summary>The primary products' codes, and those of them that are consumer deposit products.</summary>
            public static readonly string[] ProductCodes = { CDPrimaryProductCode, CheckingProductCode, CheckingFinalProductCode, PrimaryProductCode };
            public static readonly string[] ConsumerDepositProducts = { CDPrimaryProductCode, CheckingProductCode, CheckingFinalProductCode };

            /// <summary>A product's type, as the application's products give it.</summary>
            public static class ProductType
            {
                public const string ConsumerDeposite = nameof(ConsumerDeposite);
            }

            /// <summary>A product's place in the application: its primary product, or one added to it.</summary>
            public static class ProductOption
            {
                public const string Primary = nameof(Primary);
                public const string Secondary = nameof(Secondary);
            }
        }
    }
}
