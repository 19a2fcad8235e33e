/*
 * Shared identifier string for the expense category plugin.
 */
namespace Garrorio.Studio.Extension.PluginManager
{
    public class ConfigConstants
    {
        public const string ExpenseCategoryPluginId = "{6980E4AE-49B0-411d-9E32-7AF2F35B7FDE}";
    }
}
