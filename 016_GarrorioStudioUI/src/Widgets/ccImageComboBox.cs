/*
 * Combo box whose items each supply text and an optional image through IImageComboBoxItem. The
 * base OnDrawItem paints the background and border, and then this class's DrawText override lays
 * out the image and text in the order the item asks for. Images are either scaled to the row
 * height (StretchImage, the default) or drawn at their own width capped by MaxImageWidth.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets {
    public class ccImageComboBox : ccComboBox {
        #region Constructor
        public ccImageComboBox() {
            InitializeComponent();
        }


        #endregion

        #region Private Fields

        private IContainer components = null;

        #endregion

        #region Protected Attributes
        bool stretchImage = true;

        public bool StretchImage {
            get { return stretchImage; }
            set { stretchImage = value; }
        }

        int maxImageWidth = 70;

        public int MaxImageWidth {
            get { return maxImageWidth; }
            set { maxImageWidth = value; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #region Protected Methods

        protected override void DrawText(DrawItemEventArgs e, bool Selected) {
            // Null items get only the base background. Any other item must implement
            // IImageComboBoxItem, so the plain strings added by FillWithDefaults would throw here.
            if (Items[e.Index] != null) {
                if (!(Items[e.Index] is IImageComboBoxItem))
                    throw new System.ApplicationException("The item of combo should be supporting IImageComboBoxItem!");
                ImageComboBoxItem item = (Items[e.Index] as IImageComboBoxItem).GetImageComboBoxItem();
                if (item.Positioning == ImageTextPositioning.TextThenImage) {
                    int width = 0, textwidth = 0;
                    // Text starts at the row's left edge, and textwidth reports how far it
                    // reaches, so the image can be placed after it.
                    painter.DrawTextForImageComboBox(this, e.Bounds.X, e, item.Text, Selected, out textwidth);
                    if (item.Image != null) {
                        if (StretchImage) {
                            Size size = painter.GetScaledImageSize(item.Image, e.Bounds.Height);
                            // The scaled image starts 2 pixels past the end of the text and takes
                            // the full row height.
                            Rectangle rect = new Rectangle(textwidth + e.Bounds.X + 2, e.Bounds.Y, size.Width, e.Bounds.Height);
                            painter.DrawScaledImage(item.Image, e.Graphics, e.Bounds.Height, rect);
                        }
                        else {
                            Rectangle rect = GetRectangle(item.Image, e, out width);
                            // GetRectangle already adds the 2-pixel gap from the row edge, so only
                            // the text width is added.
                            rect.X += textwidth;
                            painter.DrawImage(e.Graphics, rect, item.Image, true);
                        }
                    }
                }
                else if (item.Positioning == ImageTextPositioning.ImageThenText) {
                    // Here width carries the image's horizontal advance, so the text starts at
                    // width + 3. With no image it stays 0 and the text starts at 3.
                    int width = 0;
                    if (item.Image != null) {
                        if (StretchImage) {
                            Size size = painter.GetScaledImageSize(item.Image, e.Bounds.Height);
                            Rectangle rect = new Rectangle(e.Bounds.X + 2, e.Bounds.Y, size.Width, e.Bounds.Height);
                            // Example: a scaled width of 40 gives width 41, so the text starts at
                            // 44.
                            width = size.Width + 1;
                            painter.DrawScaledImage(item.Image, e.Graphics, e.Bounds.Height, rect);
                        }
                        else
                            painter.DrawImage(e.Graphics, GetRectangle(item.Image, e, out width), item.Image, true);
                    }
                    painter.DrawTextForImageComboBox(this, width + 3, e, item.Text, Selected, out width);
                }
            }
        }

        /// <summary>
        /// The width is the image width plus 2, capped at maxImageWidth. A 30-pixel image gives 32,
        /// while a 100-pixel image gives 102 capped to 70. The rectangle starts 2 pixels into the
        /// row and spans its full height.
        /// </summary>
        private Rectangle GetRectangle(Image image, DrawItemEventArgs e, out int ImageWidth) {
            ImageWidth = image.Width + 2;
            if (ImageWidth > maxImageWidth) ImageWidth = maxImageWidth;
            return new Rectangle(e.Bounds.X + 2, e.Bounds.Y, ImageWidth, e.Bounds.Height);
        }
        #endregion
    }
}
