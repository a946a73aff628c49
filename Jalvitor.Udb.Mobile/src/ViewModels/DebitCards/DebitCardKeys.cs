namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The query keys under which the replacement pages hand a card and its comments to one another.
    /// </summary>
    public static class DebitCardUpdateKeys
    {
        public const string DebitCardComment = nameof(DebitCardComment);
        public const string DebitCardComment2 = nameof(DebitCardComment2);
        public const string ReplacementCardCommentsType = nameof(ReplacementCardCommentsType);
        public const string DebitCardViewed = nameof(DebitCardViewed);
    }

    /// <summary>
    /// The keys under which the comment page hands the comments back.
    /// </summary>
    public static class DebitCardCommentKeys
    {
        public const string Comment = nameof(Comment);
        public const string CancelComment = nameof(CancelComment);
    }
}
