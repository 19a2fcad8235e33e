using System;

namespace Garrorio.Studio.UI.Widgets.Classes
{
    /// <summary>
    /// An Item for ImageListBox
    /// </summary>
    public class ImageListBoxItem
    {
        /// <summary>
        /// Wraps any object with the index of its picture in an ImageList; the text shown is the
        /// object's ToString.
        /// </summary>
        private object item;
        private int imageIndex;

        public ImageListBoxItem(object Item, int ImageIndex)
        {
            this.Item = Item;
            this.ImageIndex = ImageIndex;
        }

        /// <summary>
        /// Index of Image corresponding to item in ImageList control
        /// </summary>
        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        /// <summary>
        /// A custom object.
        /// </summary>
        public object Item
        {
            get { return item; }
            set { item = value; }
        }

        /// <summary>
        /// Overridden so that a friendly name will be displayed in the list
        /// </summary>
        /// <returns>The text of the wrapped item</returns>
        public override string ToString()
        {
            // Throws when the wrapped item is null.
            return item.ToString();
        }
    }
}
