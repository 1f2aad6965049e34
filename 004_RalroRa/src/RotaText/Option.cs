namespace RotaText
{
    /// <summary>
    /// Session option keys, under the names that the preferences dialog saves them with. Each
    /// holds the key of the option that switches the item on or off; ShowWelcomeFormOnStart holds
    /// the key that turns the welcome form off.
    /// </summary>
    public class Option
    {
        public const string ShowWelcomeFormOnStart = "OPT_NOWELCOME";
        public const string ShowTemplatesToolbar = "OPT_TEMPLATESTOOLBAR";
        public const string ShowStatusToolbar = "OPT_STATUSTOOLBAR";
        public const string ShowRolesToolbar = "OPT_ROLESTOOLBAR";
    }
}
