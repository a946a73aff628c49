namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// There are 5 variations of ListCard so we configure that in this file
    /// </summary>
    public enum ListCardType
    {
        // TYPE_GENERAL
        Headline = 1,                       //Big bold Banner title | Description | Caret symbol 

        // TYPE_DOUBLE
        HeadlineInfo = 2,                   //Big bold Banner title | Description ( "Processing" in orange/green) 

        // TYPE_INLINE_ICON
        HeadlineInfoIcon = 3,               //Big bold Banner title | Description ( "Processing" in orange/green) | icon color (orange/green)

        // TYPE_MIXED
        Function = 4,                       //Big bold Banner title | seconday Name | trash/caret symbol 

        /// <summary>
        /// Explicit values start at 1, so 0 is no member, and a default field matches none of these
        /// card types.
        /// </summary>
        Status = 5,                          //Big bold Item title  | Upper description  |  secondary description   

        Button,
        Information,
        StatusInformation,
        None
    }
}
