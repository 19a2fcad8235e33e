namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Settings_Binary
    /// Inherits       : Garrorio.Studio.Entity.Bases._Settings_Binary
    /// </summary>
    [System.Serializable]
    public class Settings_Binary : Garrorio.Studio.Entity.Bases._Settings_Binary
    {
        public Settings_Binary()
        {
        }

        /// <summary>
        /// A row holding value under key.
        /// </summary>
        public Settings_Binary(string key, byte[] value)
        {
            Key = key;
            Value = value;
        }
    }
}
