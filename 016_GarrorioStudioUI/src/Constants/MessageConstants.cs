/*
 * Holds the text of the prompt asking whether to close without saving.
 */
namespace Garrorio.Studio.UI.Constants {
    public class MessageConstants {
        public const string ConfirmClose = "Are you sure you wanted to close without Saving changes?";
    }
}
