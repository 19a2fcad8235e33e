/*
 * Exposes an expense category configuration page to the plugin manager through IConfigPlugin,
 * listed as "Expense Category" under "Accounting" and always enabled.
 */
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.Plugin.Expenses.Forms;

namespace Garrorio.Studio.Plugin.Expenses.Plugins
{
    public class ExpenseCategoryPlugin : IConfigPlugin
    {

        #region Interface Implementation
        public string GetId()
        {
            return ("{6980E4AE-49B0-411d-9E32-7AF2F35B7FDE}");
        }

        public DisplayInfo GetDisplayInfo()
        {
            return new DisplayInfo("Expense Category", "Accounting");
        }

        public frmBaseConfigContent CreateForm()
        {
            // A new list form is built on every call, so no form instance is shared between calls.
            return new frmExpenseCategoryList();
        }

        public bool IsEnabled()
        {
            return true;
        }
        #endregion
    }
}
