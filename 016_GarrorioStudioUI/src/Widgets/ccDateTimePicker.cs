using System;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Date picker that can be mapped to an entity property through BindingProperty.
    /// </summary>
    public class ccDateTimePicker : DateTimePicker
    {
        private string bindingProperty;
        private string xtraInfo;

        public ccDateTimePicker()
        {
            Format = DateTimePickerFormat.Short;
        }

        public string BindingProperty
        {
            get { return bindingProperty; }
            set { bindingProperty = value; }
        }

        public string XtraInfo
        {
            get { return xtraInfo; }
            set { xtraInfo = value; }
        }

        /// <summary>
        /// Dates outside the picker's range, such as DateTime.MinValue, are replaced by today.
        /// </summary>
        public void SetDate(DateTime date)
        {
            if (date < MinDate || date > MaxDate) date = DateTime.Today;
            Value = date;
        }
    }
}
