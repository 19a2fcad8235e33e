namespace Garrorio.Studio.UI.Widgets.Classes
{
    /// <summary>
    /// One entry of a log box: its text and the type that picks its colours.
    /// </summary>
    public class LogItem
    {
        private string message;
        private LogItemType type;

        public LogItem(string message, LogItemType type)
        {
            this.message = message;
            this.type = type;
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public LogItemType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
