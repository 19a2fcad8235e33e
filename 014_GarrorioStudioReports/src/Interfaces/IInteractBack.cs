using System;
using System.Windows.Forms;
using RalriNix;
using Garrorio.Studio.Extension;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Themes;

namespace Garrorio.Studio.Reports.Interfaces
{
    /// <summary>
    /// Callbacks that report screens use to reach the host application: its forms, messages,
    /// themes, validation and database session.
    /// </summary>
    public interface IInteractBack
    {
        Form GetMainForm();

        string GetApplicationTitle();

        Panel GetClientPanel();

        Settings GetSettings();

        void Info(string Message);

        void Warn(string Message);

        /// <summary>
        /// Overloads that take HelpText carry extra explanation next to the main message.
        /// </summary>
        void Errr(string Message);

        void Errr(string Message, string HelpText);

        bool Confirm(string Message);

        bool Confirm(string Message, string HelpText);

        /// <summary>
        /// Returns true only when the user agrees to the delete.
        /// </summary>
        bool ConfirmDelete();

        void HandleException(Exception ex);

        void ApplyTheme(Form form, FormType type);

        void FormCreated(Form form);

        Garrorio.Studio.UI.Forms.frmBaseDialog GetDialogForm(string formName);

        /// <summary>
        /// TDataAccess and TEntity choose which table is checked; mode tells the check what state
        /// the form is in.
        /// </summary>
        void SetIsExistValidator<TDataAccess, TEntity>(object find, string property, FormMode mode);
        /// <summary>
        /// Validates if an entity is valid
        /// </summary>
        /// <typeparam name="TEntity">Entity Type</typeparam>
        /// <param name="entity">Entity</param>
        /// <returns>True if valid</returns>
        bool ValidateEntity<TEntity>(object entity);
        /// <summary>
        /// Checks if the date is a holiday
        /// </summary>
        /// <param name="date">Date</param>
        /// <returns>True if a holiday</returns>
        bool IsHoliday(DateTime date);

        Theme GetButtonTheme();

        bool CloseDependentForm(string FormName);

        /// <summary>
        /// The session report screens use to run their own queries.
        /// </summary>
        RalriNixSession GetSession();

        void ShowDemoInfo(string contextMessage);
    }
}
