/*
 * Holds a message text with its MessageType and sends it to the GlobalUtils call matching that
 * type; callers set Message and Type before calling ShowMessage.
 */
using System;
using Garrorio.Studio.UI.Dialogs;

namespace Garrorio.Studio.Classes.Others
{
    public class ThreadMessage
    {
        #region Class Variables
        private string message;
        private MessageType type;
        #endregion

        #region Properties

        public string Message
        {
            get { return message; }
            set { message=value; }
        }
       

        public MessageType Type
        {
            get { return type; }
            set { type = value; }
        }
       


        #endregion

        #region Methods
        public void ShowMessage()
        {
            // Any MessageType other than Error or Information falls through to Warn, so a newly
            // added enum member lands there unless it gets its own branch.
            if (type == MessageType.Error)
                GlobalUtils.Errr(message);
            else if (type == MessageType.Information)
                GlobalUtils.Info(message);
            else
                GlobalUtils.Warn(message);
        }
        #endregion
    }
}
