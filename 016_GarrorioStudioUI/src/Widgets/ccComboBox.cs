/*
 * Owner-drawn combo box with fixed 32-pixel rows. Each item gets a theme gradient (selected or
 * normal colours) and a border, and then its text is drawn through an overridable DrawText hook
 * that subclasses replace. Helper methods select items by an "Id" property read through
 * GeneralUtils, read the shown text as an integer, and fill the list with "- None -" and "- Create
 * New -" ahead of the data items. When a callback is supplied, choosing "- Create New -" calls it,
 * and a false result moves the selection back to "- None -".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Draroria.Empire.Utility;
using System.Collections;
using System.ComponentModel;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Widgets {
    public class ccComboBox : System.Windows.Forms.ComboBox {
        #region Public Constructor
        public ccComboBox() {
            InitializeComponent();
            // OwnerDrawFixed sends all item painting through OnDrawItem, and ItemHeight only
            // applies in an owner-draw mode.
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 32;
        }

        #endregion

        #region Private Fields

        string xtraInfo;
        string bindingProperty;
        bool firstItemIsDataItem;
        int entityStartsAt;
        Color gradientColor1 = Color.FromArgb(231, 231, 231);
        Color gradientColor2 = Color.FromArgb(231, 231, 231);
        /// <summary>
        /// Protected so that DrawText overrides in subclasses paint with the same painter.
        /// </summary>
        protected ccPainter painter = new ccPainter();
        private IContainer components = null;
        OnNewClicked newclicked;
        private Theme theme = new DefaultWorkAreaTheme();
        #endregion

        #region Protected Attributes

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Theme Theme {
            get { return theme; }
            set { theme = value; }
        }
        #endregion

        #region Public Attributes

        public string BindingProperty {
            get { return bindingProperty; }
            set { bindingProperty = value; }
        }

        public System.Drawing.Color GradientColor1 {
            get { return gradientColor1; }
            set {
                gradientColor1 = value;
                this.Invalidate();
            }
        }

        public System.Drawing.Color GradientColor2 {
            get { return gradientColor2; }
            set {
                gradientColor2 = value;
                this.Invalidate();
            }
        }

        public string XtraInfo {
            get { return xtraInfo; }
            set { xtraInfo = value; }
        }

        #endregion

        #region Protected Methods

        protected override void OnDrawItem(DrawItemEventArgs e) {
            // An index of -1 means there is no item to draw, for example when the list is empty,
            // so indexing Items is skipped.
            if (e.Index >= 0) {
                bool Selected = !((e.State & DrawItemState.Selected) == 0);
                Color Color = ColorConstants.LightBlue;
                if (Selected) {
                    Color = Theme.SelForeColor;
                    painter.PaintGradient(e.Graphics, e.Bounds, Theme.SelBackColor1, Theme.SelBackColor2, 0);
                }
                else
                    painter.PaintGradient(e.Graphics, e.Bounds, Theme.BackColor1, Theme.BackColor2, 0);

                Pen pen = new Pen(Theme.BorderColor);
                pen.Width = 1;
                e.Graphics.DrawRectangle(pen, e.Bounds);
                // Text is drawn last so it sits on top of the gradient and the border.
                DrawText(e, Selected);
            }
        }

        /// <summary>
        /// Hook for item content; ccImageComboBox overrides it to lay out an image beside the text.
        /// </summary>
        protected virtual void DrawText(DrawItemEventArgs e, bool Selected) {
            painter.DrawTextForComboBoxItem(e, this, Selected);
        }
        #endregion

        #region Public Properties or Methods

        public bool FirstItemIsDataItem {
            get { return firstItemIsDataItem; }
            set { firstItemIsDataItem = value; }
        }

        /// <summary>
        /// In DropDown style the editable text is read. In DropDownList the selected item's
        /// ToString is read. Any other style, or DropDownList with nothing selected, passes the
        /// empty string.
        /// </summary>
        public int GetTextAsInteger() {
            string number = string.Empty;
            if (this.DropDownStyle == ComboBoxStyle.DropDown) number = this.Text;
            else if (this.DropDownStyle == ComboBoxStyle.DropDownList && this.SelectedIndex >= 0)
                number = this.Items[this.SelectedIndex].ToString();
            return GeneralUtils.Int(number);
        }

        public bool SetSelectionByEntity(Object entity) {
            // The entity's Id and each item's Id must be boxed ints, or the casts throw. The first
            // matching item is selected. False leaves the selection unchanged.
            object id = GeneralUtils.GetPropertyValue(entity, "Id");
            if (id != null) {
                int i = 0, j = (int)id;
                // foreach gives no position, so i counts items to find the index to select.
                foreach (object item in this.Items) {
                    id = GeneralUtils.GetPropertyValue(item, "Id");
                    if (id != null && ((int)id) == j) { this.SelectedIndex = i; return true; }
                    i++;
                }
            }
            return false;
        }

        public int EntityStartsAt {
            get { return entityStartsAt; }
            set { entityStartsAt = value; }
        }

        /// <summary>
        /// Index 0 is "- None -", index 1 is "- Create New -", and data items start at index 2.
        /// Setting index 0 never calls the callback, because the handler reacts only to index 1.
        /// </summary>
        public void FillWithDefaults(IList list, OnNewClicked newclicked) {
            DropDownStyle = ComboBoxStyle.DropDownList;
            this.newclicked = newclicked;
            Items.Clear();
            Items.Add("- None -");
            Items.Add("- Create New -");
            foreach (Object n in list)
                Items.Add(n);
            SelectedIndex = 0;
            // The handler is attached at most once, and only while a callback is set.
            SelectedIndexChanged -= new EventHandler(ccComboBox_SelectedIndexChanged);
            if (newclicked != null)
                SelectedIndexChanged += new EventHandler(ccComboBox_SelectedIndexChanged);
        }

        void ccComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (SelectedIndex == 1) {
                // A false result reverts to "- None -". This raises SelectedIndexChanged again,
                // but index 0 makes the handler do nothing, so there is no loop.
                if (!newclicked()) SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same scan as SetSelectionByEntity but with the id given directly. The first item whose
        /// Id matches wins.
        /// </summary>
        public bool SetSelectionById(int id) {
            int i = 0;
            foreach (object item in this.Items) {
                object itemID = GeneralUtils.GetPropertyValue(item, "Id");
                if (itemID != null && ((int)itemID) == id) { this.SelectedIndex = i; return true; }
                i++;
            }
            return false;
        }

        public void RefreshItems(IList list, params string[] FirstItems) {
            GeneralUtils.ComboBox_Fill(this, list, FirstItems);
        }

        /// <summary>
        /// True keeps "- Create New -" selected, and false makes the combo box fall back to "- None
        /// -".
        /// </summary>
        public delegate bool OnNewClicked();
        #endregion
    }
}
