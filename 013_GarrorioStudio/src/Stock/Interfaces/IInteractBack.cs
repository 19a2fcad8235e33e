/*
 * Contract that lets stock-module code reach the application's main form, title, panel, dialogs,
 * exception handling, theming, form registration and session; StockUtils stores one implementation
 * for the module.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using RalriNix;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Stock.Interfaces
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

        void ApplyTheme(Form form, FormType type);

        void FormCreated(Form form);
        frmBaseDialog GetDialogForm(string formName);
        /// <summary>
        /// Every implementation must assign the out parameter; callers should check the bool result
        /// before using employee.
        /// </summary>
        bool GetEmployee(out Employee employee);
        RalriNixSession GetSession();
    }
}
