using System;

namespace Accounting.Sage.Client.Interfaces
{
    /// <summary>
    /// <para> IInteractBack : Interface for Interacting back to any application. </para>
    /// </summary>
    public interface IInteractBack
    {
        /// <summary>
        /// <para> GetApplicationTitle : Gets the Title of the Application.</para>
        /// </summary>
        string GetApplicationTitle();

        /// <summary>
        /// <para> Info : Prompts an Information Message. </para>
        /// </summary>
        /// <param name="Message"> A string containing the message. </param>
        void Info(string Message);

        /// <summary>
        /// <para> Warn : Prompst a Warning Message. </para>
        /// </summary>
        /// <param name="Message"> A string containing the message. </param>
        void Warn(string Message);

        /// <summary>
        /// <para> Errr : Prompts an Error Message. </para>
        /// </summary>
        /// <param name="Message"> A string containing the message. </param>
        void Errr(string Message);

        /// <summary>
        /// <para> Errr : Prompts an Error Message. </para>
        /// </summary>
        /// <param name="Message"> A string containing the message, HelpText a string containing help. </param>
        void Errr(string Message, string HelpText);

        /// <summary>
        /// <para> Info : Prompts an Information Message. </para>
        /// </summary>
        /// <param name="Message"> A string containing the message, HelpText a string containing help. </param>
        void Info(string Message, string HelpText);

        /// <summary>
        /// <para> Warn : Prompts a Warning Message.. </para>
        /// </summary>
        /// <param name="Message"> A string containing the message HelpText a string containing help. </param>
        void Warn(string Message, string HelpText);

        /// <summary>
        /// <para> Confirm : Prompts a Confirmation with Yes/No Option. </para>
        /// </summary>
        /// <param name="Message"> A string containing the message, HelpText a string containing help.  </param>
        bool Confirm(string Message);

        /// <summary>
        /// <para> Confirm : Prompts a Confirmation with Yes/No Option. </para>
        /// </summary>
        /// <param name="Message"> A string containing the message, HelpText a string containing help. </param>
        bool Confirm(string Message, string HelpText);

        /// <summary>
        /// <para> HandleException : Handles an Exception. </para>
        /// </summary>
        /// <param name="Message"> An exception. </param>
        void HandleException(Exception ex);

        /// <summary>
        /// <para> HandleException : Handles an Exception. </para>
        /// </summary>
        /// <param name="Message"> A friendly message, An exception. </param>
        void HandleException(string friendlyMessage, Exception ex);

    }
}
