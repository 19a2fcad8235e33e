namespace Garrorio.Studio.UI.Validators
{
    /// <summary>
    /// Base for the UI validators. Warn shows the message through the host's IInteractBack.
    /// </summary>
    public abstract class BaseValidator
    {
        protected void Warn(string msg)
        {
            UIUtils.GetInteractBackInterface().Warn(msg);
        }
    }
}
