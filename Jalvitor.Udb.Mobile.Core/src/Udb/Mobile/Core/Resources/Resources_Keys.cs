/*
 * Defines string constants that name text entries for the transfer confirmation FAQ. Each topic
 * has a section title and a bio block, and most bio blocks hold a title and four numbered
 * paragraphs. Each value comes from nameof, so the string is exactly the identifier. A caller
 * looks an entry up by passing the constant, and nothing here reads the store itself. Being const,
 * the values are copied into calling code when it is compiled. The keys are listed in ordinal
 * order, which is why some related keys end up far apart.
 */
namespace Jalvitor.Udb.Mobile.Core.Resources
{
    /// <summary>
    /// The names of the text entries the transfer FAQ screens read (AboutTransferingViewModel): each key is its entry's name.
    /// </summary>
    public static class Resources_Keys
    {
        /// <summary>
        /// The rainy day fund bio puts Bio before the topic name, unlike the other topics' keys
        /// such as Emergency_Fund_Bio or Holiday_Bio. Under ordinal sorting this block therefore
        /// opens the list, while its section title sits near the end. Use the spelling as it
        /// stands.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_3);
        /// <summary>
        /// Every bio block in this class numbers its paragraphs 1 to 4, and there is no key for a
        /// fifth paragraph.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Paragraph_4);
        /// <summary>
        /// This is the bio block's own heading. The section heading is the separate key
        /// Transfer_Confirmation_FAQ_Rainy_Day_Fund_Title, which has its own entry.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Title = nameof(Transfer_Confirmation_FAQ_Bio_Rainy_Day_Fund_Title);
        /// <summary>
        /// The section title spells Down_Payment with an underscore, while its bio keys spell
        /// Downpayment, so a text search for one spelling misses the other.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Down_Payment_Title = nameof(Transfer_Confirmation_FAQ_Down_Payment_Title);
        /// <summary>
        /// Renaming any identifier here also changes its string, because nameof takes the new name.
        /// The key then stops matching an entry stored under the old name.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_3);
        public const string Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_Downpayment_Bio_Paragraph_4);
        /// <summary>
        /// Ordinal order places this bio title after its four paragraphs, because 'P' ranks below
        /// 'T'.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Downpayment_Bio_Title = nameof(Transfer_Confirmation_FAQ_Downpayment_Bio_Title);
        /// <summary>
        /// Emergency fund is one topic whose bio keys and section title share the same spelling,
        /// Emergency_Fund.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_3);
        public const string Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Paragraph_4);
        public const string Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Title = nameof(Transfer_Confirmation_FAQ_Emergency_Fund_Bio_Title);
        /// <summary>
        /// This key sorts after Emergency_Fund_Bio_Title because ordinal comparison ranks 'B'
        /// (0x42) below 'T' (0x54).
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Emergency_Fund_Title = nameof(Transfer_Confirmation_FAQ_Emergency_Fund_Title);
        /// <summary>
        /// The bio keys say Federal, but the section title below says Federal_Tax, so the two do
        /// not share a prefix beyond Federal.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_3);
        public const string Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_Federal_Bio_Paragraph_4);
        public const string Transfer_Confirmation_FAQ_Federal_Bio_Title = nameof(Transfer_Confirmation_FAQ_Federal_Bio_Title);
        /// <summary>
        /// This is the section heading for the Federal bio block above it.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Federal_Tax_Title = nameof(Transfer_Confirmation_FAQ_Federal_Tax_Title);
        /// <summary>
        /// The bio keys use the singular Holiday, while the section title uses the plural Holidays.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_3);
        public const string Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_Holiday_Bio_Paragraph_4);
        public const string Transfer_Confirmation_FAQ_Holiday_Bio_Title = nameof(Transfer_Confirmation_FAQ_Holiday_Bio_Title);
        /// <summary>
        /// This is the section heading for the Holiday bio block above it.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Holidays_Title = nameof(Transfer_Confirmation_FAQ_Holidays_Title);
        /// <summary>
        /// These IRA bio keys come before Individual_IRA_Title because ordinal order ranks
        /// uppercase 'R' (0x52) below lowercase 'n' (0x6E).
        /// </summary>
        public const string Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_3);
        public const string Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_IRA_Bio_Paragraph_4);
        public const string Transfer_Confirmation_FAQ_IRA_Bio_Title = nameof(Transfer_Confirmation_FAQ_IRA_Bio_Title);
        /// <summary>
        /// This is the section heading for the IRA bio block; its name carries Individual in front
        /// of IRA.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Individual_IRA_Title = nameof(Transfer_Confirmation_FAQ_Individual_IRA_Title);
        /// <summary>
        /// The bio keys say Major_Life, but the section title adds Purchase.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_3);
        public const string Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_Major_Life_Bio_Paragraph_4);
        public const string Transfer_Confirmation_FAQ_Major_Life_Bio_Title = nameof(Transfer_Confirmation_FAQ_Major_Life_Bio_Title);
        public const string Transfer_Confirmation_FAQ_Major_Life_Purchase_Title = nameof(Transfer_Confirmation_FAQ_Major_Life_Purchase_Title);
        /// <summary>
        /// Marriage is another topic whose bio keys and section title share the same spelling.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_3);
        public const string Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_Marriage_Bio_Paragraph_4);
        public const string Transfer_Confirmation_FAQ_Marriage_Bio_Title = nameof(Transfer_Confirmation_FAQ_Marriage_Bio_Title);
        public const string Transfer_Confirmation_FAQ_Marriage_Title = nameof(Transfer_Confirmation_FAQ_Marriage_Title);
        /// <summary>
        /// This key sorts before the Other_Bio keys because 'S' (0x53) ranks below '_' (0x5F). The
        /// Other block here is only its four paragraphs, with no bio title key.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_OtherStuff_Title = nameof(Transfer_Confirmation_FAQ_OtherStuff_Title);
        /// <summary>
        /// The bio keys say Other, while the section title says OtherStuff.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Other_Bio_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_Other_Bio_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_Other_Bio_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_Other_Bio_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_Other_Bio_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_Other_Bio_Paragraph_3);
        public const string Transfer_Confirmation_FAQ_Other_Bio_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_Other_Bio_Paragraph_4);
        /// <summary>
        /// This is the section heading for the Bio_Rainy_Day_Fund block that opens the class.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_Rainy_Day_Fund_Title = nameof(Transfer_Confirmation_FAQ_Rainy_Day_Fund_Title);
        /// <summary>
        /// The bio keys say State, but the section title says State_Tax.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_State_Bio_Paragraph_1 = nameof(Transfer_Confirmation_FAQ_State_Bio_Paragraph_1);
        public const string Transfer_Confirmation_FAQ_State_Bio_Paragraph_2 = nameof(Transfer_Confirmation_FAQ_State_Bio_Paragraph_2);
        public const string Transfer_Confirmation_FAQ_State_Bio_Paragraph_3 = nameof(Transfer_Confirmation_FAQ_State_Bio_Paragraph_3);
        public const string Transfer_Confirmation_FAQ_State_Bio_Paragraph_4 = nameof(Transfer_Confirmation_FAQ_State_Bio_Paragraph_4);
        public const string Transfer_Confirmation_FAQ_State_Bio_Title = nameof(Transfer_Confirmation_FAQ_State_Bio_Title);
        /// <summary>
        /// The State block has six keys: the section title, the bio title and four paragraphs.
        /// </summary>
        public const string Transfer_Confirmation_FAQ_State_Tax_Title = nameof(Transfer_Confirmation_FAQ_State_Tax_Title);
    }
}
