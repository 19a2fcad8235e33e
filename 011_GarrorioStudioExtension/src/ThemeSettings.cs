using System;
using Garrorio.Studio.Extension.Managers;

namespace Garrorio.Studio.Extension
{
    /// <summary>
    /// The theme the program shows, kept by ThemeSettingsManager in a file.
    /// </summary>
    [Serializable]
    public class ThemeSettings
    {
        private static ThemeSettings instance;

        private string currentThemeId;

        /// <summary>
        /// Loads on first call; a load failure or a missing file gives an instance with no theme id,
        /// so the theme manager's default theme is used.
        /// </summary>
        public static ThemeSettings GetInstance()
        {
            if (instance == null)
            {
                try
                {
                    instance = new ThemeSettingsManager().Load();
                }
                catch { }

                if (instance == null) instance = new ThemeSettings();
            }
            return instance;
        }

        /// <summary>
        /// The id ThemeManager.GetThemeById looks up.
        /// </summary>
        public string CurrentThemeId
        {
            get { return currentThemeId; }
            set { currentThemeId = value; }
        }

        public void Save()
        {
            new ThemeSettingsManager().Save(this);
        }
    }
}
