namespace TorraVex.Core.Services
{
    // Category, action and label names of analytics events (ITrackingService.TrackEvent). Nothing
    // hides them, so each is its plain name.

    public static class TrackingCategoryType
    {
        public const string CATEGORY_HOME = "CATEGORY_HOME";
    }

    public static class TrackingActionType
    {
        public const string ACTION_HOME_LINK = "ACTION_HOME_LINK";
    }

    /// <summary>
    /// The rate prompt's event: category EVENT_RATE, action EVENT_RATE_REQUEST, and the user's
    /// answer as the label.
    /// </summary>
    public static class GoogleAnalyticTracking
    {
        public const string EVENT_RATE = "EVENT_RATE";
        public const string EVENT_RATE_REQUEST = "EVENT_RATE_REQUEST";
        public const string EVENT_RATE_RESPONSE_YES = "EVENT_RATE_RESPONSE_YES";
        public const string EVENT_RATE_RESPONSE_NO = "EVENT_RATE_RESPONSE_NO";
        public const string EVENT_RATE_RESPONSE_LATER = "EVENT_RATE_RESPONSE_LATER";
    }
}
