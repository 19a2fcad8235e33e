/*
 * A context menu whose items are built from an arbitrary list and painted by hand from the
 * assigned Theme. RefreshMenuItems turns each object into a fixed 40-pixel item that keeps the
 * object in its Tag, then sizes the strip to fit. menuitem_Paint draws each item with either the
 * selected or the normal theme colours. A click raises ItemClick with the item's Tag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Themes;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccContextMenuStrip: ContextMenuStrip
    {
        private Theme theme;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Theme Theme
        {
            get { return theme; }
            set { theme = value; }
        }

        public delegate void ItemClicked(object item);
        public event ItemClicked ItemClick;

        ccPainter painter = new ccPainter();

        /// <summary>
        /// Holds the state of whichever item was painted last, and is overwritten at each item
        /// paint.
        /// </summary>
        bool Selected = false;

        private System.ComponentModel.IContainer components = null;

        public ccContextMenuStrip()
            : base()
        {
            InitializeComponent();
        }

        public ccContextMenuStrip(System.ComponentModel.IContainer container)
            : base()
        {
            // Registering with the container ties this strip's disposal to its owner.
            container.Add(this);

            InitializeComponent();
        }

        public void RefreshMenuItems(System.Collections.IList items)
        {
            Items.Clear();

            // A null list gives an empty menu.
            foreach (object item in items ?? new object[0])
            {
                ToolStripMenuItem menuitem = new ToolStripMenuItem(item.ToString());
                menuitem.Tag = item;

                // AutoSize is off so that the fixed height and the strip's current width are used
                // as given.
                menuitem.AutoSize = false;
                menuitem.Height = 40;
                menuitem.Width = Width;

                menuitem.Paint += new PaintEventHandler(menuitem_Paint);

                Items.Add(menuitem);
            }

            if (Items != null)
            {
                // E.g. three items with 2-pixel top and bottom padding give 3*40+2+2 = 124.
                Height = Items.Count * 40 + Padding.Top + Padding.Bottom;
            }
        }

        void menuitem_Paint(object sender, PaintEventArgs e)
        {
            Selected = (sender as ToolStripMenuItem).Selected;

            // Theme is used without a null check, so it must be assigned before any item is
            // painted.
            Color ForeColor = Theme.ForeColor;
            if (Selected)
            {
                ForeColor = Theme.SelForeColor;

                painter.PaintGradient(e.Graphics, e.ClipRectangle,
                    Theme.SelBackColor1, Theme.SelBackColor2, 0);
            }
            else
                painter.PaintGradient(e.Graphics, e.ClipRectangle,
                    Theme.BackColor1, Theme.BackColor2, 0);

            Pen pen = new Pen(Theme.BorderColor);
            pen.Width = 1;

            e.Graphics.DrawRectangle(pen, e.ClipRectangle);

            // Text is left-aligned and uses the strip's Font, not the item's.
            painter.DrawAlignedText(e.ClipRectangle, e.Graphics, (sender as ToolStripMenuItem).Text, HorizontalAlignment.Left, 
                Font, ForeColor);
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            // Subscribers receive the original list object from the Tag rather than the
            // ToolStripItem.
            if (ItemClick != null) ItemClick(e.ClickedItem.Tag);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
