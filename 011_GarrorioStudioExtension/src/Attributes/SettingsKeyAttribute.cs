using System;

namespace Garrorio.Studio.Extension.Attributes
{
    /// <summary>
    /// Names the key a settings property is stored under in the settings table; SettingsUtils reads
    /// and writes only the properties that carry it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SettingsKeyAttribute : Attribute
    {
        private string key;

        public SettingsKeyAttribute(string key)
        {
            this.key = key;
        }

        public string Key
        {
            get { return key; }
        }
    }
}
