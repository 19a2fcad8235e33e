using System;

namespace Mivetro.SMS.Client.Interfaces
{
	public interface IInteractBack
	{
        /// <summary>
        /// Used as the title for messages shown to the user.
        /// </summary>
        String GetApplicationTitle();
        /// <summary>
        /// Provide a message for information.
        /// </summary>
        /// <param name="Message"></param>
        void Info(String Message);

        /// <summary>
        /// Provide a message for a warning.
        /// </summary>
        /// <param name="Message"></param>
        void Warn(String Message);

        /// <summary>
        /// Provide a message for an error condition.
        /// </summary>
        /// <param name="Message"></param>
        void Errr(String Message);

        /// <summary>
        /// Overloads with HelpText carry extra guidance alongside the main message.
        /// </summary>
        void Errr(String Message, String HelpText);

        void Info(String Message, String HelpText);

        void Warn(String Message, String HelpText);

        /// <summary>
        /// Returns the user's answer; true means the action may go ahead.
        /// </summary>
        bool Confirm(String Message);

        bool Confirm(String Message, String HelpText);

        /// <summary>
        /// Lets the host decide how an exception is shown or logged.
        /// </summary>
        void HandleException(System.Exception ex);
	}
}
