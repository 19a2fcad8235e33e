namespace Draroria.Empire.Utility
{
	/// <summary>
	/// What the program hands the utility library to report back to: its main window, which shows
	/// the library's messages.
	/// </summary>
	public interface IInteractBack
	{
		void Info(string Message);
		void Warn(string Message);
		void Errr(string Message);
		bool Confirm(string Message);
	}
}
