using System;
using System.Windows.Forms;
using System.Collections;

using RalriNix;

using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Constants;
using Draroria.Empire.Biometrics.Fingerprint;
using Draroria.Empire.Biometrics.Fingerprint.Interfaces;

namespace Garrorio.Studio.UI.Interfaces
{
	/// <summary>
	/// Host services for the UI layer; the shown code reaches it through
	/// UIUtils.GetInteractBackInterface().
	/// </summary>
	public interface IInteractBack
	{
		// UI Data
		Form GetMainForm();
		String GetApplicationTitle();

		Panel GetClientPanel();

		// Message dialogs
		void Info(String Message);
		void Info(String Message, String HelpText);
		void Info(String Message, String HelpText, String BlinkingText);

		void Warn(String Message);

		void Errr(String Message);
		void Errr(String Message, String HelpText);

		/// <summary>
		/// Returns true when the user agrees; DependencyWalker deletes only on true.
		/// </summary>
		Boolean Confirm(String Message);
		Boolean Confirm(String Message, String HelpText);
		Boolean ConfirmDelete();

		void InDevMsg(String Message); // Special

		// Error Data
		void HandleException(Exception ex);

		// Theme Data and Application
		void ApplyTheme(Control control);
        void ApplyTheme(Form form, FormType type);
		Theme GetLabelTheme();

		// Form Registration, Add, Remove
		void FormCreated(Form form);
		/// <summary>
		/// Keeps the registered form list in step with form lifetimes.
		/// </summary>
		void RemoveFormReference(Form form);

		// Form Addition
		frmBaseDialog GetDialogForm(String formName);

		//Validator Setter
		void SetIsExistValidator<TDataAccess, TEntity>(Object find, String property, FormMode mode);
		/// <summary>
		/// Generic over the entity type so that type's validators can be looked up.
		/// </summary>
		Boolean ValidateEntity<TEntity>(Object entity);

		// Some Generic Utility Scripts
		Boolean IsHoliday(DateTime date);

		//Finds Button Theme
		Theme GetButtonTheme();

		//Form closing functionalities
		bool CloseDependentForm(String FormName);
		//Session utilities
		RalriNixSession GetSession();
		double GetClosingBalance();

        //Winform's security checking functionality
        bool CanCreateForm<T>();
        /// <summary>
        /// Security check by form id, for callers with no form type at hand.
        /// </summary>
        bool CanCreateForm(String formid);

        //fingerprint reading utilities
        void RegisterFingerprintListener(IFingerprintActiveListener listener);
        /// <summary>
        /// Takes no argument, so only one listener is held at a time.
        /// </summary>
        void UnregisterFingerprintListener();

        //log utilities
        void WriteLog(String message);
        void WriteFingerprintLog(String message);
        FingerprintManager GetFingerprintManager();

        //helper functionalities
        IList GetFormsList();
        String GetSalonNameByEmail(String email);
	}
}
