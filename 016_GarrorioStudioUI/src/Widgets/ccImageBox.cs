/*
 * A button control that paints its face in a fixed order: themed background, then either a centred
 * image alone or an image with aligned caption, then a border, then up to four small corner icons.
 * Each corner has a show flag and an image, and both are read on every paint. Mouse down and mouse
 * up set a shared pressed flag and repaint, so the border can reflect the pressed state.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Widgets
{
   public class ccImageBox: ccButton
    {
       #region Protected members
       /// <summary>
       /// The component container is released only when disposing is true; the base class still
       /// disposes in both cases.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       /// <summary>
       /// Creates the container that Dispose releases; both constructors call this first.
       /// </summary>
       private void InitializeComponent()
       {
           this.components = new System.ComponentModel.Container();
       }
       /// <summary>
       /// The show flags are read in OnPaint but do not invalidate, so a change appears at the next
       /// repaint.
       /// </summary>
       public bool ShowTopRightImage
       {
           get { return _ShowTopRightImage; }
           set { _ShowTopRightImage = value; }
       }

       public bool ShowTopLeftImage
       {
           get { return _ShowTopLeftImage; }
           set { _ShowTopLeftImage = value; }
       }

       public bool ShowBottomRightImage
       {
           get { return _ShowBottomRightImage; }
           set { _ShowBottomRightImage = value; }
       }

       public bool ShowBottomLeftImage
       {
           get { return _ShowBottomLeftImage; }
           set { _ShowBottomLeftImage = value; }
       }
       /// <summary>
       /// Write-only setters that replace the resource defaults; a null image makes DrawIcon skip
       /// that corner, and no repaint is requested.
       /// </summary>
       public Image TopRightImage
       {
           set { _TopRightImage = value; }
       }

       public Image TopLeftImage
       {
           set { _TopLeftImage = value; }
       }

       public Image BottomRightImage
       {
           set { _BottomRightImage = value; }
       }

       public Image BottomLeftImage
       {
           set { _BottomLeftImage = value; }
       }
       /// <summary>
       /// When true and Image is set, OnPaint draws the image at its natural size, centred, and
       /// draws no caption.
       /// </summary>
       public bool ImageOnly
       {
           get { return imageOnly; }
           set { imageOnly = value; this.Invalidate(); }
       }
        public HorizontalAlignment ImageAlign
        {
            get { return imageAlign; }
            set { imageAlign = value; this.Invalidate(); }
        }

        /// <summary>
        /// Width and height passed to DrawImageAndAlignedText when ImageOnly is off; both default
        /// to 64.
        /// </summary>
        public int ImageWidth
        {
            get { return imageWidth; }
            set { imageWidth = value; this.Invalidate(); }
        }

        public int ImageHeight
        {
            get { return imageHeight; }
            set { imageHeight = value; this.Invalidate(); }
        }
       
       #endregion

        #region Private members
        private System.ComponentModel.IContainer components = null;
        private int imageWidth = 64;
        private int imageHeight = 64;
        private HorizontalAlignment imageAlign = HorizontalAlignment.Center;
        /// <summary>
        /// A single painter instance does all background, content and border drawing in OnPaint.
        /// </summary>
        private ccPainter painter = new ccPainter();

        private bool _ShowTopRightImage = false;
        private bool _ShowTopLeftImage = false;
        private bool _ShowBottomRightImage = false;
        private bool _ShowBottomLeftImage = false;

        /// <summary>
        /// Default corner images are assigned at field initialisation, before any constructor body
        /// runs.
        /// </summary>
        private Image _TopRightImage = Garrorio.Studio.UI.Widgets.Resources.ImageBoxResource.ImageEnvelope;
        private Image _TopLeftImage = Garrorio.Studio.UI.Widgets.Resources.ImageBoxResource.Imageinfo;
        private Image _BottomRightImage = Garrorio.Studio.UI.Widgets.Resources.ImageBoxResource.ImageDelete;
        private Image _BottomLeftImage = Garrorio.Studio.UI.Widgets.Resources.ImageBoxResource.ImageWriting;

        /// <summary>
        /// Represents the corner position of an icon on the control
        /// </summary>
        enum IconPosition
        {
          TopLeft =0,
          TopRight,
          BottmRight,
          BottonLeft
        }

        #endregion
                
        #region Event handlers

        #region Contructor
        public ccImageBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            Caption = "Image Button";
            Theme = new Themes.DefaultButtonTheme();
            _BottomRightImage = Garrorio.Studio.UI.Widgets.Resources.ImageBoxResource.ImageDelete;
        }

        /// <summary>
        /// Adding to the container lets the container dispose this control when the container
        /// itself is disposed.
        /// </summary>
        public ccImageBox(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            Caption = "Image Button";
            Theme = new Themes.DefaultButtonTheme();
            _BottomRightImage = Garrorio.Studio.UI.Widgets.Resources.ImageBoxResource.ImageDelete;
        }
#endregion

        /// <summary>
        /// Corner icons are drawn last so they sit on top of the content and the border.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            painter.PaintBackground(this, e.Graphics, this.ClientRectangle, Theme, State, GradientAngle);

            if (ImageOnly && this.Image != null)
            {
                Rectangle r = this.ClientRectangle;
                r.Width = this.Image.Width;
                r.Height = this.Image.Height;
                // Centring uses the control's Width and Height with integer division; for a 100x60
                // control and a 32x32 image, r is (34,14). An image larger than the control gets
                // negative offsets and is clipped on both sides.
                r.X = (this.Width - this.Image.Width) / 2;
                r.Y = (this.Height - this.Image.Height) / 2;
                painter.DrawImage(e.Graphics, r, this.Image,true);
                
            }
            else
                painter.DrawImageAndAlignedText(this, Theme, e, this.Image, ImageWidth, ImageHeight, 0, true, ImageAlign, Caption, State);

            // Passing mdown lets the border be drawn differently while the mouse button is held.
            painter.DrawBorder(this, e.Graphics, this.ClientRectangle, Theme, this.BorderType, BorderWidth, mdown);

            if (ShowTopLeftImage)
                DrawIcon(_TopLeftImage, e, ccImageBox.IconPosition.TopLeft);

            if (ShowTopRightImage)
                DrawIcon(_TopRightImage, e, ccImageBox.IconPosition.TopRight);

            if (ShowBottomRightImage)
                DrawIcon(_BottomRightImage, e, ccImageBox.IconPosition.BottmRight);

            if (ShowBottomLeftImage)
                DrawIcon(_BottomLeftImage, e, ccImageBox.IconPosition.BottonLeft);

           
        }

        /// <summary>
        /// Draws a non-null image scaled into a fixed 16x16 square inset 4 pixels from the chosen
        /// corner. For a 100x60 client area, TopRight lands at (80,4) and BottomRight at (80,40),
        /// since 100-(16+4)=80 and 60-(16+4)=40.
        /// </summary>
        private void DrawIcon(Image image, PaintEventArgs pe, IconPosition ipos)
        {
            if (image != null)
            {
                int x = this.ClientRectangle.X;
                int y = this.ClientRectangle.Y;
                int padding = 4;
                int wh = 16;

                // x and y start at the client origin, but every enum value has its own case here.
                switch (ipos)
                {
                    case IconPosition.TopLeft:
                        x = this.ClientRectangle.X + padding;
                        y = this.ClientRectangle.Y + padding;
                        break;
                    case IconPosition.TopRight:
                        x = this.ClientRectangle.Right - (wh + padding);
                        y = this.ClientRectangle.Y + padding;
                        break;
                    case IconPosition.BottonLeft:
                        x = this.ClientRectangle.X + padding;
                        y = this.ClientRectangle.Bottom - (wh + padding);
                        break;
                    case IconPosition.BottmRight:
                        x = this.ClientRectangle.Right - (wh + padding);
                        y = this.ClientRectangle.Bottom - (wh + padding);
                        break;

                }
                Rectangle r = new Rectangle(x, y, wh, wh);
                pe.Graphics.DrawImage(image, r);
            }
        }

        /// <summary>
        /// The base handler runs first; then the pressed flag is set and a repaint is requested so
        /// OnPaint sees it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mdown = true;
            this.Invalidate();
        }

        /// <summary>
        /// Clearing the flag and invalidating redraws the border in its released form.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            mdown = false;
            this.Invalidate();
        }
        #endregion

        /// <summary>
        /// Shared between the mouse handlers, which write it, and OnPaint, which reads it.
        /// </summary>
        private bool mdown = false;
        private bool imageOnly = false;
    }
}
