namespace MVPClassLib.General
{
    /// <summary>
    /// The text that a presenter leaves for its page to show.
    /// </summary>
    public class Message
    {
        public string Text { get; set; }
    }

    public static class CurrentUser
    {
        public static int LoggedInUserId;
    }
}
