/*
 * A list box that draws each entry as an image and text over a themed gradient, storing items as
 * ImageListBoxItem wrappers that pair an object with an image index. AddItem wraps the object and
 * GetSelectedItem unwraps it, so items must go through AddItem for drawing and selection to work.
 * DrawShadedBorder is a separate helper that paints a two-tone edge around any control from that
 * control's back colour.
 */
using System.Windows.Forms;
using System.Drawing;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Widgets.Classes;
namespace Garrorio.Studio.UI.Widgets
{
    public class ccImageListBox : ccListBox
    {
        #region "Properties"
        private ImageList imageList;
        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; }
        }
        #endregion
        ccPainter painter = new ccPainter();
        private System.ComponentModel.IContainer components = null;

        public ccImageListBox() : base()
        {
            InitializeComponent();
        }

        #region "Methods"

        /// <summary>
        /// When nothing is selected yet, the first added item becomes selected.
        /// </summary>
        public void AddItem(object Item, int ImageIndex)
        {
            Items.Add(new ImageListBoxItem(Item, ImageIndex));
            if ((SelectedIndex == -1) & (Items.Count > 0))
                SelectedIndex = 0;
        }

        /// <summary>
        /// Index -1, raised when the list is empty, is skipped. A selected item gets an embossed
        /// gradient and the selected fore colour. Any other item gets a gradient at angle 0, then
        /// the painter draws its image and text, and every item is outlined with the theme border
        /// colour.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                string Text = (Items[e.Index] as ImageListBoxItem).Item.ToString();
                int ImageIndex = (Items[e.Index] as ImageListBoxItem).ImageIndex;
                Color fcolor = Theme.ForeColor;
                //Draw the background of the ListBox control for each item.
                bool Selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                if (Selected)
                {
                    fcolor = Theme.SelForeColor;
                    painter.PaintEmbossGradientWithBorder(e.Graphics, e.Bounds, Theme.SelBackColor1, Theme.SelBackColor2, Theme.BorderColor);
                }
                else
                    painter.PaintGradient(e.Graphics, e.Bounds, Theme.BackColor1, Theme.BackColor2, 0);

                painter.DrawImageAndText(e, this, Text, ImageIndex, Selected);
                Pen p1 = new Pen(Theme.BorderColor);
                p1.Width = 1;
                e.Graphics.DrawRectangle(p1, e.Bounds);
            }
        }
        
        /// <summary>
        /// Draws the left and top edges with one adjustment of the control's BackColor and the
        /// bottom and right edges with the opposite adjustment, both by 30. The bottom and right
        /// lines sit at h - 1 and w - 1 so they stay inside the client area. Border sets the pen
        /// width.
        /// </summary>
        public void DrawShadedBorder(Control control, Graphics g, int Border)
        {
            //the first color will be the shade color
            ccPainter p =new ccPainter();
            Point pt = new Point(control.ClientRectangle.X, control.ClientRectangle.Y);
            int w = control.ClientRectangle.Width;
            int h = control.ClientRectangle.Height;
            Color sh = control.BackColor;
            Color c1 = p.GetAdjustedColor(sh, 30, 1);
            //varies negatively, for the outer shadow
            Color c2 = p.GetAdjustedColor(sh, 30, -1);
            Pen pn1 = new Pen(c1, Border);
            Pen pn2 = new Pen(c2, Border);
            g.DrawLine(pn1, pt, new Point(pt.X, pt.Y + h));
            g.DrawLine(pn2, new Point(pt.X, pt.Y + h - 1), new Point(pt.X + w, pt.Y + h - 1));
            g.DrawLine(pn1, new Point(pt.X, pt.Y), new Point(pt.X + w, pt.Y));
            g.DrawLine(pn2, new Point(pt.X + w - 1, pt.Y), new Point(pt.X + w - 1, pt.Y + h));
        }

        /// <summary>
        /// Returns the wrapped object rather than the wrapper, so a selection must exist and must
        /// be an ImageListBoxItem.
        /// </summary>
        public object GetSelectedItem()
        {
            return (this.SelectedItem as ImageListBoxItem).Item;
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
