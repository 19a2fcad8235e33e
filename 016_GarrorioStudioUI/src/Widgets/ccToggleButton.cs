/*
 * An image button that flips a Down flag on every click. While the flag is set, its background is
 * painted in the MouseEnter state, so the button looks held. Setting Down in code repaints the
 * button without raising Click, and the focus rectangle is never drawn.
 */
using System;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Themes;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets.Core;
using System.Drawing;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccToggleButton: ccImageButton
    {
        #region Fields
        bool down = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public ccToggleButton()
        {
            InitializeComponent();
            this.Caption = "Toggle Button";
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
        }

        #region Properties
        public bool Down
        {
            get
            {
                return down;
            }
            set
            {
                down = value; Invalidate();
            }
        }
        #endregion 

        #region Events

        #region Overrides

        protected override void OnClick(EventArgs e)
        {
            // The flag is flipped before base.OnClick, so Click handlers already see the new
            // state.
            down = !down;
            base.OnClick(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void ImageButtonPaintBackground(Graphics graphics)
        {
            // When down, the background is painted through the inherited painter with the
            // MouseEnter state, the theme and the gradient angle. When up, the base drawing is
            // used.
            if (down)
                painter.PaintBackground(this, graphics, this.ClientRectangle, Theme, WidgetState.MouseEnter, this.GradientAngle);
            else base.ImageButtonPaintBackground(graphics);

        }

        /// <summary>
        /// Left empty so that no focus rectangle is drawn over the button.
        /// </summary>
        protected override void ImageButtonDrawFocusRectangle(Graphics graphics)
        {
        }

        #endregion
        #endregion
    }
}
