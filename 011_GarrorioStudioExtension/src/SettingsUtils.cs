using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Extension.Attributes;
using Garrorio.Studio.Extension.PluginManager;

namespace Garrorio.Studio.Extension
{
    /// <summary>
    /// Stores settings groups: in the settings table, one row per property that carries a
    /// SettingsKey, or as a whole object serialized into a file.
    /// </summary>
    public class SettingsUtils
    {
        /// <summary>
        /// Replaces the row of each keyed property with the property's current string value.
        /// </summary>
        public void SaveToDb(object settings)
        {
            SettingsDA da = new SettingsDA(ConfigUtils.GetSession());
            foreach (PropertyInfo pi in settings.GetType().GetProperties())
            {
                SettingsKeyAttribute attr = GetSettingsKey(pi);
                if (attr == null)
                    continue;
                da.DeleteByKey(attr.Key);
                Garrorio.Studio.Entity.Settings row = new Garrorio.Studio.Entity.Settings();
                row.Key = attr.Key;
                row.Value = (string)pi.GetValue(settings, null);
                da.Insert(row);
            }
        }

        /// <summary>
        /// A new group with each keyed property set from its row; a property without a row keeps
        /// its default.
        /// </summary>
        public T LoadFromDb<T>() where T : new()
        {
            T settings = new T();
            SettingsDA da = new SettingsDA(ConfigUtils.GetSession());
            foreach (PropertyInfo pi in typeof(T).GetProperties())
            {
                SettingsKeyAttribute attr = GetSettingsKey(pi);
                if (attr != null && da.KeyExists(attr.Key))
                    pi.SetValue(settings, da.GetByKey(attr.Key), null);
            }
            return settings;
        }

        public void SaveToFile(string filename, object settings)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Create))
                new BinaryFormatter().Serialize(fs, settings);
        }

        /// <summary>
        /// Null when the file does not exist.
        /// </summary>
        public object LoadFromFile(string filename)
        {
            if (!File.Exists(filename))
                return null;
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
                return new BinaryFormatter().Deserialize(fs);
        }

        private static SettingsKeyAttribute GetSettingsKey(PropertyInfo pi)
        {
            return (SettingsKeyAttribute)Attribute.GetCustomAttribute(pi, typeof(SettingsKeyAttribute));
        }
    }
}
