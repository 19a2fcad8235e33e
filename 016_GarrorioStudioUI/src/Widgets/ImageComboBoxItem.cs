/*
 * A combo box entry that holds display text, an image and an ImageTextPositioning value for laying
 * them out. It also holds an optional InternalObject, so a caller can attach any data object to
 * the entry and get it back after a selection. Through IImageComboBoxItem, code can fetch the
 * entry itself with GetImageComboBoxItem. The entry does no drawing; it only stores what drawing
 * code reads.
 */
#region Using Directives

using System.Drawing;

#endregion

namespace Garrorio.Studio.UI.Widgets
{
    public class ImageComboBoxItem : IImageComboBoxItem
    {

        #region MemberVariables
        private string text;
        private Image image;
        private ImageTextPositioning positioning;

        //Supports for using our widget as a generic searchable combobox.
        private object internalObject;
        #endregion

        /// <summary>
        /// Leaves text and image null and positioning at the enum's zero value until the properties
        /// are set.
        /// </summary>
        public ImageComboBoxItem() { }

        public ImageComboBoxItem(string text, Image image, ImageTextPositioning positioning)
        {
            this.text = text;
            this.image = image;
            this.positioning = positioning;
        }

        public ImageComboBoxItem(string text, Image image, ImageTextPositioning positioning, object InternalObject)
        {
            this.text = text;
            this.image = image;
            this.positioning = positioning;
            // Goes through the InternalObject property, and here the parameter shares that
            // property's name; this.InternalObject is the property and the bare name is the
            // argument.
            this.InternalObject = InternalObject;
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        public ImageTextPositioning Positioning
        {
            get { return positioning; }
            set { positioning = value; }
        }

        #region IImageComboBoxItem Members
        /// <summary>
        /// Returns the same instance, not a copy, so changes made through the result change this
        /// item.
        /// </summary>
        public ImageComboBoxItem GetImageComboBoxItem()
        {
            return this;
        }
        #endregion

        #region IImageComboBoxItem Members

        public object InternalObject
        {
            get
            {
                return internalObject;
            }
            set
            {
                internalObject = value;
            }
        }

        #endregion
    }
}
