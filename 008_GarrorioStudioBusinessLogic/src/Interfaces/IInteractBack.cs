/*
 * Declares the callbacks the business layer uses to reach the host application: its title and
 * session, messages with optional help text, yes/no confirmation, exception handling, holiday
 * checks, login and PIN prompts, and refreshing the appointment screen.
 */
using System;
using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.BusinessLogic.Interfaces
{
    public interface IInteractBack
    {
        string GetApplicationTitle();
        RalriNixSession GetSession();
        void Info(string Message);
        void Warn(string Message);
        void Errr(string Message);
        void Errr(string Message, string HelpText);
        void Info(string Message, string HelpText);
        void Warn(string Message, string HelpText);
        bool Confirm(string Message);
        bool Confirm(string Message, string HelpText);
        void HandleException(Exception ex);

        bool IsHoliday(DateTime date);

        Employee GetCurrentLoggedInEmployee();
        bool CheckAdministrativePIN();
        bool PromptUserLogin();

        void RefreshAppointmentScreen();
    }
}
