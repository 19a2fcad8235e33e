/*
 * Application-wide texts and defaults. The const members are fixed when compiled, while the static
 * fields can be changed at run time.
 */
namespace Garrorio.Studio
{
    public static class GlobalConstants
    {

        public const bool IsSMSEnabled = false;

        public const string ApplicationTitle = "Garrorio Studio";
        /// <summary>
        /// {0} is a composite-format slot, so string.Format must fill in the Jet database file
        /// before the string can be used.
        /// </summary>
        public const string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}";
        public const string ExceptionPolicy = "Garrorio.Studio.ExceptionPolicy";
        
        public const string ErrorWhileSaving = "Error occurred during Saving/Operation!";
        public const string EnterRequiredFields = "Please enter the required fields.";
        public const string EnterAValidInput = "Please enter a valid Input!";
        public const string InvalidSelection = "Please select a valid Item!";
        public const string SelectionInvalid = "Please select a valid entry!";
        public const string ReadOnlyMessage = "The selected entry is read-only. You cannot change the details!";

        public const string ComboBoxCaption_Select = " - Select -";
        public const string ComboBoxCaption_CreateNew = " - Create New -";

        /// <summary>
        /// These are static fields, not constants, so code elsewhere can assign new values while
        /// the program runs, and each change affects every later reader.
        /// </summary>
        public static string LogFileName = "Garrorio.log";
        public static string SuperAdminPIN = "<SUPER_ADMIN_PIN>";

        public static int AppointmentSlotPeriod = 15;
        public static string AppointmentStartTime = "8:00 AM";
        public static string AppointmentCloseTime = "6:00 PM";
    }
}
