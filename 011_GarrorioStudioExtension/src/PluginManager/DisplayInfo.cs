/*
 * Mutable pair of a caption and a group name, set through the constructor or the properties.
 */
namespace Garrorio.Studio.Extension.PluginManager
{
    public class DisplayInfo
    {
        private string caption;
        private string group;

        /// <summary>
        /// Leaves both values null until the properties are set.
        /// </summary>
        public DisplayInfo()
        {
        }

        public DisplayInfo(string caption, string group)
        {
            this.caption = caption;
            this.group = group;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public string Group
        {
            get { return group; }
            set { group = value; }
        }
    }
}
