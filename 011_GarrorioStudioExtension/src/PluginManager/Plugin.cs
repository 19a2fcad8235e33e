/*
 * Records one plugin found by PluginManager.LoadPlugins: the exported type that implements
 * IConfigPlugin, the assembly it came from and the file's path. CreatePluginInstance builds live
 * instances from Type.
 */
using System;
using System.Reflection;

namespace Garrorio.Studio.Extension.PluginManager
{
    public class Plugin
    {
        private Type type;
        private Assembly assembly;
        private string file;

        public string File
        {
            get { return file; }
            set { file = value; }
        }
        public Plugin(Type type, Assembly assembly, string File)
        {
            this.type = type;
            this.assembly = assembly;
            this.File = File;
        }

        public Type Type
        {
            get { return type; }
            set { type = value; }
        }

        public Assembly Assembly
        {
            get { return assembly; }
            set { assembly = value; }
        }
    }
}
