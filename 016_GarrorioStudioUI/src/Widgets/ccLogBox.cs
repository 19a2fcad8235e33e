/*
 * A scrolling white panel that shows log messages as a stack of 20-pixel themed ccCustomPanel
 * rows, one per LogItem, colored by item type. Add stores the item in Items, builds its row at
 * NextTop shifted by the current scroll offset, and moves NextTop down by the row height plus a
 * 2-pixel gap; Clear resets items, rows and NextTop together. Double-clicking the panel or any row
 * opens a LogBoxForm in View mode titled with FormCaption, unless DoubleClickShowForm is false.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets.Forms;
using Garrorio.Studio.UI.Widgets.Classes;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccLogBox : Panel
    {
        /// <summary>
        /// Container that owns the tooltip; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When false, double-clicks on the box or its rows do nothing.
        /// </summary>
        private bool doubleClickShowForm = true;
        private string formCaption = "Activity Log";
        /// <summary>
        /// Items are kept in insertion order, matching the order of the row controls.
        /// </summary>
        private IList<LogItem> items = new List<LogItem>();

        private ToolTip tooltip;

        /// <summary>
        /// Rows are placed by hand, so AutoScroll supplies the scrollbar once they extend past the
        /// panel's height.
        /// </summary>
        public ccLogBox()
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.White;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.VerticalScroll.Visible = true;
            this.DoubleClick += new EventHandler(OnDoubleClickHandler);
        }

        public Boolean DoubleClickShowForm
        {
            get { return doubleClickShowForm; }
            set { doubleClickShowForm = value; }
        }

        private void OnDoubleClickHandler(object obj, EventArgs ea)
        {
            if (DoubleClickShowForm)
            {
                LogBoxForm form = new LogBoxForm();
                form.Title = FormCaption;
                form.Execute(FormMode.View, this);
            }
        }

        public String FormCaption
        {
            get { return formCaption; }
            set { formCaption = value; }
        }

        /// <summary>
        /// Items, row controls and the next row position are reset together, so new rows start at
        /// the top again.
        /// </summary>
        public void Clear()
        {
            items.Clear();
            base.Controls.Clear();
            NextTop = 0;
        }

        public void Add(String message)
        {
            Add(new LogItem(message, LogItemType.Information));
        }

        public void Add(String message, LogItemType type)
        {
            Add(new LogItem(message, type));
        }

        public IList<LogItem> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Row n, counted from zero, lands at n*22 pixels from the content top (20 high plus a
        /// 2-pixel gap); for example, the third row is at 44.
        /// </summary>
        public void Add(LogItem item)
        {
            items.Add(item);

            Control control = GetControl(item);
            control.Parent = this;
            Controls.Add(control);

            // Rows cover the panel, so each row forwards its double-clicks to the same handler.
            control.DoubleClick += new EventHandler(OnDoubleClickHandler);

            NextTop += control.Height + 2;
            control.Refresh();
        }

        private Control GetControl(LogItem item)
        {
            ccCustomPanel control = new ccCustomPanel();

            control.BorderStyle = BorderStyle.None;
            control.BorderType = BorderType.Simple;
            control.GradientAngle = 90;

            Themes.Theme theme = new Themes.Theme();

            theme.BackgroundDrawingType = Themes.ThemeDrawType.Color;
            theme.BorderColor = System.Drawing.Color.WhiteSmoke;
            SetThemeColor(theme, item);

            control.Theme = theme;
            control.Left = 0;
            // AutoScrollPosition.Y is zero or negative, so this turns a content position into a
            // client position; for example, NextTop 44 with the view scrolled down 30 gives Top
            // 14.
            control.Top = NextTop + this.AutoScrollPosition.Y;
            // Width is set once at creation; rows do not follow later resizes of the box.
            control.Width = this.Width - 20;
            control.Height = 20;
            control.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
            control.Caption = " " + item.Message;
            control.TextAlign = HorizontalAlignment.Left;

            return control;
        }

        /// <summary>
        /// Any type not listed here keeps the theme's default colors.
        /// </summary>
        private void SetThemeColor(Themes.Theme theme, LogItem item)
        {
            if (item.Type == LogItemType.Information)
            {
                theme.BackColor1 = System.Drawing.Color.WhiteSmoke;
                theme.BackColor2 = System.Drawing.Color.White;
                theme.ForeColor = System.Drawing.Color.Navy;
            }
            else if (item.Type == LogItemType.Warning)
            {
                theme.BackColor1 = System.Drawing.Color.LightYellow;
                theme.BackColor2 = System.Drawing.Color.White;
                theme.ForeColor = System.Drawing.Color.DarkGray;
            }
            else if (item.Type == LogItemType.Error)
            {
                theme.BackColor1 = System.Drawing.Color.Red;
                theme.BackColor2 = System.Drawing.Color.White;
                theme.ForeColor = System.Drawing.Color.White;
            }
            else if (item.Type == LogItemType.Highlight)
            {
                theme.BackColor1 = System.Drawing.Color.FromArgb(150, 255, 150);
                theme.BackColor2 = System.Drawing.Color.White;
                theme.ForeColor = System.Drawing.Color.Navy;
            }
        }

        /// <summary>
        /// The last control is the newest row, so this brings the latest message into view.
        /// </summary>
        public void ScrollToLastControl()
        {
            if (this.Controls.Count > 0)
                this.ScrollControlIntoView(this.Controls[this.Controls.Count - 1]);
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
            this.components = new System.ComponentModel.Container();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ccLogBox
            // 
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Content-relative top of the next row; it grows by row height plus 2 with each Add and
        /// returns to 0 on Clear.
        /// </summary>
        int NextTop = 0;
       
    }
}
