/*
 * Builds a drop-down button: a caption panel showing either an image or a text label, with an
 * arrow button on its right that opens a context menu. Assigning Items rebuilds the menu with one
 * 40-pixel entry per object, labelled by its ToString. Each entry is painted from the current
 * Theme, and clicking it raises ItemClick with the original object. Menu item width is copied from
 * the menu when Items is assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using System.ComponentModel;
using Garrorio.Studio.UI.Widgets;
using System.Drawing;


namespace Garrorio.Studio.UI.Controls {
    public partial class DropDownButton : UserControl {
        /// <summary>
        /// Read each time a menu item paints, so a replacement takes effect on the next repaint.
        /// </summary>
        Theme theme = new DefaultWorkAreaTheme();
        public int DropDownWidth {
            get {
                return _DropDownWidth;
            }
            set {
                _DropDownWidth = value;
            }
        }
        int _DropDownWidth;

        /// <summary>
        /// Gets or sets the Theme.
        /// </summary>
        /// <value>The Theme.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Theme Theme {
            get {
                return theme;
            }
            set {
                theme = value;
            }
        }


        /// <summary>
        /// Forwards to the label, which is shown only when ImageOnly is false.
        /// </summary>
        public string Caption {
            get {
                return lblCaption.Text;
            }
            set {
                lblCaption.Text = value;
            }
        }
        IList _Items;
        public  IList Items {
            get {
                return _Items;
            }
            // Assigning null keeps the current menu entries. Any other list rebuilds them at once,
            // so later changes to the same list do not reach the menu until Items is assigned
            // again.
            set {
                _Items = value;
                if (value != null) {
                    SetMenuItems();
                }
            }
        }

          bool _ImageOnly=true;
        public bool ImageOnly {
            get {
                return _ImageOnly;
            }
            set {
                // Both children fill the caption panel, so setting this shows one and hides the
                // other.
                _ImageOnly = value;
                imgTitle.Visible = value;
                lblCaption.Visible = !value;
            }
        }
        Image _Image;
        public Image Image {
            get {
                return _Image;
            }
            set {
                // A null value is ignored and the previous image stays.
                if (value != null) {
                    _Image = value;
                    imgTitle.Image = _Image;
                }
            }
        }

        public delegate void ItemClicked(object item);
        public event ItemClicked ItemClick;

        Widgets.Core.ccPainter painter = new Garrorio.Studio.UI.Widgets.Core.ccPainter();
        bool Selected = false;
        public DropDownButton() {
            InitializeComponent();
            // Turning off AutoSize lets the fixed 200 by 40 size set here stick. SetMenuItems
            // copies this 200 as each item's width.
            cntxmenuDropDown.AutoSize = false;
            cntxmenuDropDown.Width = 200;
            cntxmenuDropDown.Height = 40;
            // Replaces the Font scaling mode set by InitializeComponent.
            AutoScaleMode = AutoScaleMode.None;
        }

        void SetMenuItems() {
            // Clearing first stops repeated assignments from stacking entries.
            cntxmenuDropDown.Items.Clear();
            foreach (object item in Items) {
                ToolStripMenuItem menuitem = new ToolStripMenuItem(item.ToString());
                menuitem.Tag = item;
                menuitem.AutoSize = false;
                menuitem.Height = 40;
                menuitem.Width = cntxmenuDropDown.Width;
               menuitem.Click+=new EventHandler(menuitem_Click);

               menuitem.Paint += new PaintEventHandler(menuitem_Paint);

               cntxmenuDropDown.Items.Add(menuitem);
            }
            if (Items != null) {
                // Each entry is 40 pixels tall, so for 3 items the menu is 120 pixels plus its top
                // and bottom padding.
                cntxmenuDropDown.Height = (Items.Count * 40) + cntxmenuDropDown.Padding.Top + cntxmenuDropDown.Padding.Bottom;
            }
        }

        void menuitem_Paint(object sender, PaintEventArgs e) {
            // Stores the selected state of the item being painted; each item's paint overwrites
            // it.
            Selected = (sender as ToolStripMenuItem).Selected;
            Color ItemForeColor = Theme.ForeColor;
                // The selected item gets the selection gradient and foreground, and every other
                // item the normal ones. The border and left-aligned text are then drawn over the
                // clip rectangle in the control's Font.
                if (Selected) {
                    ItemForeColor = this.Theme.SelForeColor;
                    painter.PaintGradient(e.Graphics, e.ClipRectangle, Theme.SelBackColor1, Theme.SelBackColor2, 0);
                } else
                    painter.PaintGradient(e.Graphics, e.ClipRectangle, Theme.BackColor1, this.Theme.BackColor2, 0);
                  Pen pen = new Pen(this.Theme.BorderColor);
                  pen.Width = 1f;
                e.Graphics.DrawRectangle(pen, e.ClipRectangle);
                painter.DrawAlignedText(e.ClipRectangle, e.Graphics, (sender as ToolStripMenuItem).Text, HorizontalAlignment.Left, Font, ItemForeColor);             
        }

        void menuitem_Click(object sender, EventArgs e) {
            // Passes the Tag, which holds the object from Items, not the menu item itself.
            if (ItemClick != null)
                ItemClick((sender as ToolStripMenuItem).Tag);
        }

        private void BtnDrop_Click(object sender, EventArgs e) {
            // Opens the menu just under the arrow button's bottom edge, aligned to this control's
            // left edge.
            cntxmenuDropDown.Show(this, new Point(0, BtnDrop.Bottom), ToolStripDropDownDirection.BelowRight);
        }
    }
}
