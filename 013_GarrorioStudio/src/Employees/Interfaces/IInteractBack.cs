/*
 * Contract that lets employee-module code reach the application: its main form, title and client
 * panel, message and confirmation dialogs, exception handling, theming, form registration, named
 * dialog lookup and the RalriNix session. Two ApplyTheme overloads cover a single control or a
 * whole form with its FormType.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using RalriNix;

namespace Garrorio.Studio.Employees.Interfaces
{
    public interface IInteractBack
    {
        Form GetMainForm();
        string GetApplicationTitle();
        Panel GetClientPanel();

        void Info(string Message);
        void Warn(string Message);
        void Info(string Message, string HelpText);
        void Warn(string Message, string HelpText);
        void Errr(string Message);
        void Errr(string Message, string HelpText);


        bool Confirm(string Message);
        bool ConfirmDelete();
        void HandleException(Exception ex);

        void ApplyTheme(Control control);
        void ApplyTheme(Form form, FormType type);

        void FormCreated(Form form);
        frmBaseDialog GetDialogForm(string formName);

        RalriNixSession GetSession();
    }
}
