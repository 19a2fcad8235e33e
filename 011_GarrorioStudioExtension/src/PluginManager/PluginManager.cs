/*
 * Discovers configuration plugins: LoadPlugins rebuilds Plugins from every exported IConfigPlugin
 * type in the execution folder's files ending in extensions.dll, dropping the SMS plugin unless
 * SMS is enabled. CreatePluginInstance then turns a stored Plugin into a live object, returning
 * null when the plugin is disabled or can't be created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using Draroria.Empire.Utility;
using Garrorio.Studio.Extension.PluginManager.SettingsAndManagers.Classes;

namespace Garrorio.Studio.Extension.PluginManager
{
    public class PluginManager
    {
        public IList<Plugin> Plugins = new List<Plugin>();
        private const string SMSPluginId = "{7F97AFE1-B671-44d0-85C9-49CA0BC2A051}";

        private IList GetPluginFiles()
        {
            return Directory.GetFiles(GeneralUtils.GetExecutionFolder(), "*extensions.dll");
        }

        public void LoadPlugins()
        {
            // Clearing first keeps repeated calls from duplicating entries.
            Plugins.Clear();
            ConfigUtils.GetInteractBackInterface().WriteLog("Loading Plugins...");
            foreach (String file in GetPluginFiles())
            {
                ConfigUtils.GetInteractBackInterface().WriteLog("Analyzing Plugin: " + file);
                // There is no handler here, so a file that fails to load ends the whole scan with
                // its exception.
                Assembly assembly = Assembly.LoadFile(file);
                foreach (Type type in assembly.GetExportedTypes())
                {
                    if (typeof(IConfigPlugin).IsAssignableFrom(type))
                    {
                        if (CanLoadPlugin(type))
                            Plugins.Add(new Plugin(type, assembly, file));
                    }
                }
            }
        }

        private bool CanLoadPlugin(Type type)
        {
            //Check if is SMSPlugin
            if (GetPluginId(type) == SMSPluginId)
            {
                //Check if sms is enabled.
                if (ConfigUtils.GetInteractBackInterface().IsSMSEnabled())
                    return true;
                return false;
            }
            else 
            return true;
        }

        private string GetPluginId(Type type)
        {
            try
            {
                // A throwaway instance is built only to read its id; any exception from
                // construction or GetId yields InvalidPluginId, which never matches the SMS id, so
                // such a type is still added.
                IConfigPlugin plugin = Activator.CreateInstance(type) as IConfigPlugin;
                return plugin.GetId();
            }
            catch (Exception) { }
            return "InvalidPluginId";
        }

        public IConfigPlugin CreatePluginInstance(Plugin plugin)
        {
            try
            {
                IConfigPlugin cp = (IConfigPlugin)Activator.CreateInstance(plugin.Type);
                // A disabled plugin is discarded and returned as null, the same result as a failed
                // creation.
                if (cp.IsEnabled())
                    return cp;
                return null;
            }
            catch (Exception e)
            {
                ConfigUtils.GetInteractBackInterface().HandleException(e);
            }
            return null;
        }
    }
}
