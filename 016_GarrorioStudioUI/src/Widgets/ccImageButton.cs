using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Themes;
namespace Garrorio.Studio.UI.Widgets
{
	/// <summary>
	/// A button with an image and a text.
	/// <br/><br/><b>Events</b><br/><br/>Click<br/>
	/// </summary>
	public class ccImageButton : ccButton
	{
		private int imageWidth = 64;
		private int imageHeight = 64;
		private HorizontalAlignment imageAlign = HorizontalAlignment.Center;
		protected ccPainter painter = new ccPainter();
		private bool mdown = false;
		private bool makeFirstPixelColorTransparent = true;
		public bool MakeFirstPixelColorTransparent
		{
			set { makeFirstPixelColorTransparent = value; }
			get { return makeFirstPixelColorTransparent; }
		}

		private bool imageOnly = false;
		public bool ImageOnly
		{
			set { imageOnly = value; Invalidate(); }
			get { return imageOnly;}
		}
		/// <summary>
		/// The image alignment. As a default the value is System.Windows.Forms.HorizontalAlignment.Center.
		/// </summary>
		public HorizontalAlignment ImageAlign
		{
			set { imageAlign = value; Invalidate(); }
			get { return imageAlign; }
		}

		/// <summary>
		/// The image width in pixels. As a default the value is 64.
		/// </summary>
		public int ImageWidth
		{
			set { imageWidth = value; Invalidate(); }
			get { return imageWidth; }
		}

		/// <summary>
		/// The image height in pixels. As a default the value is 64.
		/// </summary>
		public int ImageHeight
		{
			set { imageHeight = value; Invalidate(); }
			get { return imageHeight; }
		}
		private int imageTopPadding=0;
		public int ImageTopPadding
		{
			set { imageTopPadding = value; Invalidate(); }
			get { return imageTopPadding; }
		}
		private bool stretchedDrawing = false;
		public bool StretchedDrawing
		{
			set { stretchedDrawing = value; }
			get { return stretchedDrawing; }
		}
		#region Component Designer messy stuff

		private System.ComponentModel.IContainer components = null;

		#endregion



		/// <summary>
		/// Standard public constructor.
		/// </summary>
		public ccImageButton() : base()
		{
			InitializeComponent();
			Caption = "Image Button";
			this.Theme = new DefaultButtonTheme();
		}
		/// <summary>
		/// Defines how to paint the widget.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// The background is painted first because everything after it draws over it.
			this.ImageButtonPaintBackground(e.Graphics);
			// Image-only mode needs an image; without one the image-and-caption path below is used
			// instead.
			if (   this.ImageOnly
				&& this.Image!=null
				)
			{
				Rectangle rect = ClientRectangle;
				rect.Width = Image.Width;
				rect.Height =  Image.Height;
				// Centres the image at its own size; for example a 100-pixel-wide button with a
				// 64-pixel-wide image gives X = 18. An image larger than the button gets a
				// negative offset and is clipped on both sides. ImageWidth and ImageHeight are not
				// used in this mode.
				rect.X = (Width - Image.Width) / 2;
				rect.Y = (Height - Image.Height) / 2;

				if(StretchedDrawing)
					painter.DrawImageStretchedForImageButton(e.Graphics, rect, Image, MakeFirstPixelColorTransparent);
				else
					painter.DrawImage(e.Graphics, rect, Image, MakeFirstPixelColorTransparent);
			}
			else
				painter.DrawImageAndAlignedText(this,Theme, e, Image, ImageWidth, ImageHeight, imageTopPadding, MakeFirstPixelColorTransparent, ImageAlign, Caption, State);
			// The border is drawn after the content so the image cannot cover it; mdown selects
			// the pressed look.
			painter.DrawBorder(this,e.Graphics, ClientRectangle, Theme, BorderType, BorderWidth, mdown);

			// Drawn last so the focus rectangle stays on top of everything else.
			ImageButtonDrawFocusRectangle(e.Graphics);
		}
		/// <summary>
		/// Virtual so subclasses can replace focus or background drawing without overriding
		/// OnPaint.
		/// </summary>
		protected virtual void ImageButtonDrawFocusRectangle(Graphics graphics)
		{
			base.DrawFocusRectangle(graphics);
		}
		protected virtual void ImageButtonPaintBackground(Graphics graphics)
		{
			painter.PaintBackground(this, graphics, ClientRectangle, Theme, State, GradientAngle);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);
			// The repaint shows the pressed border until OnMouseUp clears the flag.
			mdown = true;
			this.Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);
			mdown = false;
			this.Invalidate();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion


	}
}
