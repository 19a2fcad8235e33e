/*
 * Supplies an implementation of IInteractBack in which every member does nothing or returns a
 * fixed default: null for objects, an empty string for text, false for every question and check,
 * and zero for the balance. No state is kept and no call depends on another, so the members can be
 * called in any order and any number of times with the same result.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Garrorio.Studio.UI.Interfaces;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using RalriNix;
using Draroria.Empire.Biometrics.Fingerprint.Interfaces;
using Draroria.Empire.Biometrics.Fingerprint;

namespace Garrorio.Studio.UI.Core.Misc
{
    /// <summary>
    /// Any code handed this instance gets no form, panel, session, manager or theme back, so it
    /// must cope with null results itself.
    /// </summary>
    public class DummyInterfaceImplementor : IInteractBack
    {
        #region IInteractBack Members

        public Form GetMainForm()
        {
            return null;
        }

        public string GetApplicationTitle()
        {
            return string.Empty;
        }

        public Panel GetClientPanel()
        {
            return null;
        }

        public void Info(string Message)
        {
        }

        public void Info(string Message, string HelpText)
        {
        }

        public void Info(string Message, string HelpText, string BlinkingText)
        {
        }

        public void Warn(string Message)
        {

        }

        public void Errr(string Message)
        {

        }

        public void Errr(string Message, string HelpText)
        {

        }

        /// <summary>
        /// Returning false means any action a caller guards behind a confirmation is treated as
        /// declined rather than approved.
        /// </summary>
        public bool Confirm(string Message)
        {
            return false;

        }

        public bool Confirm(string Message, string HelpText)
        {
            return false;

        }

        /// <summary>
        /// Deletions gated on this answer are likewise always refused.
        /// </summary>
        public bool ConfirmDelete()
        {
            return false;
        }

        public void InDevMsg(string Message)
        {
        }

        /// <summary>
        /// Exceptions passed here are swallowed; nothing is shown, logged or rethrown.
        /// </summary>
        public void HandleException(Exception ex)
        {
        }

        public void ApplyTheme(Control control)
        {
        }

        public void ApplyTheme(Form form, FormType type)
        {
        }

        public Theme GetLabelTheme()
        {
            return null;
        }

        public void FormCreated(Form form)
        {
        }

        public void RemoveFormReference(Form form)
        {
        }

        public frmBaseDialog GetDialogForm(string formName)
        {
            return null;
        }

        public void SetIsExistValidator<TDataAccess, TEntity>(object find, string property, FormMode mode)
        {
        }

        /// <summary>
        /// Every entity is reported as invalid, whatever is passed, including null.
        /// </summary>
        public bool ValidateEntity<TEntity>(object entity)
        {
            return false;
        }

        public bool IsHoliday(DateTime date)
        {
            return false;
        }

        public Theme GetButtonTheme()
        {
            return null;
        }

        public bool CloseDependentForm(string FormName)
        {
            return false;
        }

        public RalriNixSession GetSession()
        {
            return null;
        }

        public double GetClosingBalance()
        {
            return 0;
        }

        /// <summary>
        /// Both overloads deny form creation, for any type or form id.
        /// </summary>
        public bool CanCreateForm<T>()
        {
            return false;
        }

        public bool CanCreateForm(string formid)
        {
            return false;
        }

        /// <summary>
        /// Listeners are not stored, so unregistering later has nothing to remove.
        /// </summary>
        public void RegisterFingerprintListener(IFingerprintActiveListener listener)
        {
        }

        public void UnregisterFingerprintListener()
        {
        }

        public void WriteLog(string message)
        {
            
        }

        public void WriteFingerprintLog(string message)
        {
            
        }

        public FingerprintManager GetFingerprintManager()
        {
            return null;
        }

        public IList GetFormsList()
        {
            return null;
        }

        /// <summary>
        /// An empty string is returned even for an unknown or null email.
        /// </summary>
        public string GetSalonNameByEmail(string email)
        {
            return string.Empty;
        }
        #endregion
    }
}
