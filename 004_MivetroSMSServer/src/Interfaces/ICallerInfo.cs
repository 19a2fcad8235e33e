/*
 * Supplies the folder where SMSServerUtils writes its log file.
 */
namespace Mivetro.SMS.Server.Interfaces
{
    public interface ICallerInfo
    {
		string GetExecutionFolder();
    }
}
