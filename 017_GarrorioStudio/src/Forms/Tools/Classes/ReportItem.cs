/*
 * Holds four strings describing one report entry: its caption, group, description and class name.
 * Each sits behind a plain get/set property with no checks, so null or empty values are stored as
 * given.
 */
namespace Garrorio.Studio.Forms.Tools.Classes
{
    public class ReportItem
    {
        #region Fields

        private string caption;
        private string group;
        private string desc;
        private string className;
        #endregion	//	Fields

        #region	Properties
        public ReportItem(string Caption, string Group, string Description, string ClassName)
        {
            // The parameters differ from the properties only by case, so "this." selects the
            // property, and each value is assigned through its setter rather than straight to the
            // field.
            this.Caption = Caption;
            this.Group = Group;
            this.Description = Description;
            this.ClassName = ClassName;
        }

        public string Caption
        {
            get
            {
                return this.caption;
            }
            set
            {
                this.caption = value;
            }
        }
        public string Group
        {
            get
            {
                return this.group;
            }
            set
            {
                this.group = value;
            }
        }
        public string Description
        {
            get
            {
                return this.desc;
            }
            set
            {
                this.desc = value;
            }
        }
        public string ClassName
        {
            get
            {
                return this.className;
            }
            set
            {
                this.className = value;
            }
        }
        #endregion
    }
}
