/*
 * Provides the shared drawing routines the widgets call from their paint handlers: filling
 * backgrounds with gradients, textures, glassy effects or solid colours, drawing raised or sunken
 * borders, and placing text and images inside a control or an item's bounds. Widget state arrives
 * either as a MouseDown flag or as a WidgetState value, and the painter maps it onto theme
 * colours, mostly by swapping the two gradient or border colours or by switching to the theme's
 * selected or hover colours. PaintBackground picks a fill from the theme's BackgroundDrawingType,
 * and DrawBorder picks a border from the border type. Colour shading comes from the two
 * GetAdjustedColor overloads, one wrapping channel values and one clamping them. The only instance
 * state is the glassy renderer used by PaintGlassy; everything else works on the arguments passed
 * in.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Widgets.Core
{
    public class ccPainter
    {

        /// <summary>
        /// Fills the control's whole client area with a gradient at the given angle, as the
        /// not-pressed case of the overload below.
        /// </summary>
        public void PaintGradient(Control control, PaintEventArgs e, Color color1, Color color2,int Angle)
        {
            PaintGradient(control, e, color1, color2, false,Angle);
        }
        /// <summary>
        /// A single glassy renderer is kept per painter instance, and PaintGlassy hands every
        /// glassy background to it.
        /// </summary>
        DrawingTypes.GlassyDrawing.Glassy glassy = new DrawingTypes.GlassyDrawing.Glassy();

        /// <summary>
        /// When MouseDown is true the caller's colours are ignored and a fixed white-to-gray
        /// gradient is painted instead, so every pressed control gets the same look regardless of
        /// the colours passed.
        /// </summary>
        public void PaintGradient(Control control, PaintEventArgs e, Color color1, Color color2, bool MouseDown,int Angle)
        {
            if (MouseDown)
            {
                color1 = Color.White;
                color2 = Color.Gray;
            }

            // Fills control.ClientRectangle rather than the clip rectangle from e, so the entire
            // control is repainted on each call.
            PaintGradient(e.Graphics, control.ClientRectangle, color1, color2,Angle);
        }

        /// <summary>
        /// Paints the two-band emboss fill and then outlines it; the border is drawn after the fill
        /// so it stays on top.
        /// </summary>
        public void PaintEmbossGradientWithBorder(Graphics graphics, Rectangle rectangle, Color c1,Color c2,Color BorderColor)
        {
            PaintEmbossGradient(graphics, rectangle, c1, c2);
            // The outline is shifted one pixel right and shrunk by two in width and one in height,
            // so a 0,0,100,30 area becomes 1,0,98,29. Because DrawRectangle covers width+1 by
            // height+1 pixels, the right edge lands on column 99 and the bottom edge on row 29,
            // inside the area.
            graphics.DrawRectangle(new Pen(BorderColor), GetNewRectangle(rectangle, 1, 0, -2, -1));
        }

        /// <summary>
        /// Returns a copy with the position and size moved by the given deltas; Rectangle is a
        /// value type, so the caller's rectangle is untouched.
        /// </summary>
        private Rectangle GetNewRectangle(Rectangle rectangle, int dx, int dy, int dw, int dh)
        {
            return new Rectangle(rectangle.X + dx, rectangle.Y + dy, rectangle.Width + dw, rectangle.Height + dh);
        }

        /// <summary>
        /// Splits the area into an upper and a lower half, each Height/2 tall, and paints them as
        /// mirror images. The colour runs from c1 to c2 down the top half and back to c1 down the
        /// bottom half, which puts c2 at the seam.
        /// </summary>
        public void PaintEmbossGradient(Graphics graphics, Rectangle rectangle, Color c1,Color c2)
        {
            // An angle of 90 makes the LinearGradientBrush run from top to bottom, so the first
            // colour sits at the top edge of each half.
            int Angle = 90;
            Rectangle R1 = new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height / 2);
            Rectangle R2 = new Rectangle(rectangle.X, rectangle.Y + rectangle.Height / 2, rectangle.Width, rectangle.Height / 2);

            PaintGradient(graphics, R1, c1,c2, Angle);
            PaintGradient(graphics, R2, c2, c1, Angle);
        }

        /// <summary>
        /// This is the core gradient fill behind the other gradient helpers. The angle is in
        /// degrees, measured clockwise from the x axis, and the brush is disposed right after use.
        /// A LinearGradientBrush cannot be built from a rectangle with zero width or height, so
        /// such a rectangle makes this call throw an ArgumentException.
        /// </summary>
        public void PaintGradient(Graphics g, Rectangle rectangle, Color c1, Color c2,int angle)
        {
            Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, c1, c2, angle);
            g.FillRectangle(b, rectangle);
            b.Dispose();
        }

        /// <summary>
        /// Shifts all three channels by the same amount through GetNewColorValue, which wraps
        /// values rather than clamping them. The result is opaque, because FromArgb(r, g, b) always
        /// sets alpha to 255.
        /// </summary>
        public Color GetAdjustedColor(Color color, int AdjustmentValue)
        {
            int R = GetNewColorValue(color.R, AdjustmentValue);
            int G = GetNewColorValue(color.G, AdjustmentValue);
            int B = GetNewColorValue(color.B, AdjustmentValue);

            return Color.FromArgb(R, G, B);

        }

        /// <summary>
        /// A sum above 255 has 255 subtracted, so 200 + 100 gives 45. A negative sum is first
        /// replaced by 255 minus itself and then reduced by 255 again, so 20 - 60 = -40 becomes 295
        /// and then 40. The final Math.Abs returns the magnitude.
        /// </summary>
        private int GetNewColorValue(int Value, int AdjustmentValue)
        {
            Value = Value + AdjustmentValue;

            if (Value < 0) Value = 255 - Value;

            if (Value > 255) Value = Value - 255;

            return Math.Abs(Value);
        }

        /// <summary>
        /// Adds AdjustmentValue times Depth to every channel and clamps each result to 0..255, with
        /// Depth used as a sign: +1 lightens and -1 darkens. For (240, 100, 10) with 30 and depth
        /// 1, the sums are 270, 130 and 40, clamped to 255, 130 and 40. With depth -1 they are 210,
        /// 70 and -20, clamped to 210, 70 and 0.
        /// </summary>
        public Color GetAdjustedColor(Color color, int AdjustmentValue, int Depth)
        {
            int R = color.R + AdjustmentValue * Depth;
            int G = color.G + AdjustmentValue * Depth;
            int B = color.B + AdjustmentValue * Depth;

            if (R < 0) R = 0;
            if (G < 0) G = 0;
            if (B < 0) B = 0;

            if (R > 255) R = 255;
            if (G > 255) G = 255;
            if (B > 255) B = 255;

            return Color.FromArgb(R, G, B);
        }

        /// <summary>
        /// Draws the text centred in the control with the control's ForeColor, as the not-pressed
        /// form of the internal overload.
        /// </summary>
        public void DrawText(Control control, string text, PaintEventArgs e)
        {
            DrawText(control, text, e, false);
        }

        /// <summary>
        /// Centring uses only r's width and height, so r.X and r.Y do not shift the text. A new
        /// brush is created on every call.
        /// </summary>
        public void DrawText(Graphics g, Rectangle r, string s, Font f, Color c)
        {
            SizeF text_size = g.MeasureString(s, f);
            g.DrawString(s, f, new SolidBrush(c), (r.Width - text_size.Width) / 2f, (r.Height - text_size.Height) / 2f);
        }

        /// <summary>
        /// The text starts at x = 0 and is centred vertically within r's height.
        /// </summary>
        public void DrawText_AlignLeft(Graphics g, Rectangle r, string text, Font f, Color c)
        {
            SizeF text_size = g.MeasureString(text, f);
            g.DrawString(text, f, new SolidBrush(c), 0f, (r.Height - text_size.Height) / 2f);
        }


        /// <summary>
        /// Centres the text in the whole control and picks the brush from the theme according to
        /// the widget state.
        /// </summary>
        public void DrawText(Control control, Themes.Theme theme, string text, PaintEventArgs e, WidgetState wstate)
        {
            SizeF text_size = e.Graphics.MeasureString(text, control.Font);
            e.Graphics.DrawString(text, control.Font, GetBrush(control, theme, wstate), (control.Width - text_size.Width) / 2f, (control.Height - text_size.Height) / 2f);
        }

        

        /// <summary>
        /// Left alignment leaves a 3-pixel margin from the left edge and Right alignment a 3-pixel
        /// margin from the right edge; Center keeps the centred X.
        /// </summary>
        public void DrawText(Control control,Themes.Theme theme, string text, PaintEventArgs e, WidgetState wstate,HorizontalAlignment alignment)
        {
            SizeF text_size = e.Graphics.MeasureString(text, control.Font);

            float X = (control.Width - text_size.Width) / 2f;
            float Y = (control.Height - text_size.Height) / 2f;


            if(alignment==HorizontalAlignment.Left)  X=3f;
            else if(alignment==HorizontalAlignment.Right)
                X=control.Width-text_size.Width-3f;

            // A semicolon acts as a line separator: such text goes to DrawText_MultiLined, which
            // lays out each piece on its own row, and the single-line X and Y computed above are
            // not used.
            if (text.Contains(";"))
                DrawText_MultiLined(control, e.Graphics, text, GetBrush(control, theme, wstate), alignment);
            else
                e.Graphics.DrawString(text, control.Font, GetBrush(control, theme, wstate), X, Y);
        }

        /// <summary>
        /// Vertically centres text inside a row NodeHeight pixels tall that starts at location,
        /// drawn in the theme's ForeColor.
        /// </summary>
        public void DrawText_TV(Graphics g, string text, Font f, Themes.Theme theme, Point location, int NodeHeight)
        {
            SizeF text_size = g.MeasureString(text, f);

            // The difference is truncated to int before the integer halving. A 20-pixel row with
            // text 13.6 pixels tall gives (int)6.4 = 6, then 6 / 2 = 3 pixels down.
            location.Y = location.Y + (int)(NodeHeight - text_size.Height) / 2;
            g.DrawString(text, f, new SolidBrush(theme.ForeColor), location);
        }



        /// <summary>
        /// Splits on semicolons and stacks the pieces with 2 pixels between them, with the whole
        /// block centred vertically in the control.
        /// </summary>
        private void DrawText_MultiLined(Control control, Graphics g, string text,Brush brush,HorizontalAlignment alignment)
        {
            Font font = control.Font;
            SizeF text_size = g.MeasureString(text, font);

            string[] Lines = text.Split(';');
            float Y=(control.Height-(text_size.Height+2)*Lines.Length)/2;
            foreach (string Line in Lines)
            {
                text_size = g.MeasureString(Line, font);
                // Each line takes its horizontal position from its own measured width, so lines of
                // different lengths are aligned independently with the same 3-pixel margins as the
                // single-line path.
                float X = (control.Width - text_size.Width) / 2f;
                if (alignment == HorizontalAlignment.Left) X = 3f;
                else if (alignment == HorizontalAlignment.Right)
                    X = control.Width - text_size.Width - 3f;

                g.DrawString(Line, font, brush, X, Y);
                // Advancing by the line's measured height plus 2 matches the spacing assumed when
                // the starting Y was computed.
                Y = Y + text_size.Height + 2;
            }
        }

        /// <summary>
        /// Draws centred text with the themed brush chosen by the pressed flag; that brush also
        /// greys the text for disabled controls.
        /// </summary>
        internal void DrawText(Control control, Themes.Theme theme, string text, PaintEventArgs e, bool MouseDown)
        {
            SizeF text_size = e.Graphics.MeasureString(text, control.Font);
            e.Graphics.DrawString(text, control.Font, GetBrush(control, theme, MouseDown), (control.Width - text_size.Width) / 2f, (control.Height - text_size.Height) / 2f);
        }

        /// <summary>
        /// Draws centred text with a brush that ignores the theme: WhiteSmoke while pressed and the
        /// control's ForeColor otherwise.
        /// </summary>
        internal void DrawText(Control control, string text, PaintEventArgs e, bool MouseDown)
        {
            SizeF text_size = e.Graphics.MeasureString(text, control.Font);
            e.Graphics.DrawString(text, control.Font, GetBrush(control, MouseDown), (control.Width - text_size.Width) / 2f, (control.Height - text_size.Height) / 2f);
        }

        

        /// <summary>
        /// Centres text inside a tab's rectangle rather than the whole control, using the themed
        /// pressed or normal brush.
        /// </summary>
        internal void DrawTabItemText(TabControl control, Rectangle rect, Themes.Theme theme, string text, Graphics g, bool MouseDown)
        {
            SizeF text_size = g.MeasureString(text, control.Font);
            g.DrawString(text, control.Font, GetBrush(control, theme, MouseDown), GetCenterPointF(rect,text_size));
        }

        /// <summary>
        /// Returns the top-left point that centres content of the given size within rect, including
        /// the rect's own offset. For rect 10,0,80,20 and text 40 by 12, it yields (30, 4).
        /// </summary>
        private PointF GetCenterPointF(Rectangle rect, SizeF MatterSize)
        {
            return new PointF()
            {
                X = rect.X+(rect.Width-MatterSize.Width)/2f,
                Y = rect.Y+(rect.Height-MatterSize.Height)/2f
            };
        }

        /// <summary>
        /// Draws the text in white, starting at the rectangle's top-left corner.
        /// </summary>
        public void DrawListViewItemText(ListView lvw, Graphics graphics, Rectangle rect,string text, bool MouseDown)
        {
            graphics.DrawString(text, lvw.Font, Brushes.White, rect.X, rect.Y);

        }

        /// <summary>
        /// The caller supplies X. Only Y is centred against the check box height, and the colour
        /// comes from the box's theme.
        /// </summary>
        public void DrawTextForCheckBox(PaintEventArgs e, ccCheckBox cbox, float X)
        {
            string Text = cbox.Text;
            SizeF TextSize = e.Graphics.MeasureString(Text, cbox.Font);

            Color c = cbox.Theme.ForeColor;

            float Y = (cbox.Height - TextSize.Height) / 2f;
            e.Graphics.DrawString(Text, cbox.Font, new SolidBrush(c), X, Y);
        }

        /// <summary>
        /// A negative e.Index or a null item draws an empty string instead of reading Items.
        /// </summary>
        public void DrawTextForComboBoxItem(DrawItemEventArgs e, ccComboBox combo,bool Selected)
        {
            string text = string.Empty;
            if (e.Index >=0 && combo.Items[e.Index]!=null) text = combo.Items[e.Index].ToString();
            SizeF textsize = e.Graphics.MeasureString(text, e.Font);

            Color c = combo.Theme.ForeColor;
           
            if(Selected)
                c = combo.Theme.SelForeColor;

            // Text starts at the left edge of the item bounds and is centred vertically in them;
            // selected items use SelForeColor.
            e.Graphics.DrawString(text, e.Font, new SolidBrush(c), e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - textsize.Height) / 2f);
        }

        /// <summary>
        /// Draws the item text at the given X and returns its measured width, truncated to int,
        /// through TextWidth so the caller knows where the text ends.
        /// </summary>
        public void DrawTextForImageComboBox(ccImageComboBox combo, int X, DrawItemEventArgs e,string text,bool Selected,out int TextWidth)
        {
            Color c = combo.Theme.ForeColor;
            if (Selected) c = combo.Theme.SelForeColor;

            SizeF textsize = e.Graphics.MeasureString(text, e.Font);
            e.Graphics.DrawString(text, e.Font, new SolidBrush(c), X, e.Bounds.Y + (e.Bounds.Height - textsize.Height) / 2f);
            TextWidth= (int)e.Graphics.MeasureString(text, e.Font).Width;
        }

        public void DrawImageForImageComboBox(ccImageComboBox combo, Image image, DrawItemEventArgs e,Rectangle rect,int X)
        {
        }

        /// <summary>
        /// A negative index skips drawing entirely, unlike the combo box version, which draws empty
        /// text; a null item draws as empty.
        /// </summary>
        internal void DrawTextForListBoxItem(DrawItemEventArgs e, ccListBox lbox, bool Selected)
        {
            if (e.Index < 0) return;

            string text = string.Empty;
            if (lbox.Items[e.Index]!=null) text = lbox.Items[e.Index].ToString();
            SizeF textsize = e.Graphics.MeasureString(text, e.Font);

            Color c = lbox.Theme.ForeColor;

            if (Selected)
                c = lbox.Theme.SelForeColor;

            e.Graphics.DrawString(text, e.Font, new SolidBrush(c), e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - textsize.Height) / 2f);
        }

        /// <summary>
        /// Each call returns a new SolidBrush, which the caller then owns.
        /// </summary>
        private Brush GetBrush(Control control,bool MouseDown)
        {
            if (MouseDown) return new SolidBrush(Color.WhiteSmoke);
            else
                return new SolidBrush(control.ForeColor);
        }

        /// <summary>
        /// The pressed state is checked before the enabled state, so a pressed disabled control
        /// still gets SelForeColor; only disabled controls that are not pressed get DarkGray.
        /// </summary>
        private Brush GetBrush(Control control, Themes.Theme theme, bool MouseDown)
        {
                if (MouseDown)
                    return new SolidBrush(theme.SelForeColor);
               
                else
                {
                  if (!control.Enabled) return new SolidBrush(Color.DarkGray);
                  return new SolidBrush(theme.ForeColor);
                }
        }

        /// <summary>
        /// Only MouseDown (SelForeColor) and MouseEnter on a theme with hover effects
        /// (HoverForeColor) change the colour. Every other state, including values not listed, uses
        /// ForeColor.
        /// </summary>
        private Brush GetBrush(Control control, Themes.Theme theme, WidgetState wstate)
        {
            switch (wstate)
            {
                case WidgetState.Normal: 
                    return new SolidBrush(theme.ForeColor);

                case WidgetState.MouseDown:
                    return new SolidBrush(theme.SelForeColor);

                case WidgetState.MouseEnter:
                    if (theme.HasHoverEffects)
                        return new SolidBrush(theme.HoverForeColor);
                    return new SolidBrush(theme.ForeColor);

                case WidgetState.MouseLeave:
                    return new SolidBrush(theme.ForeColor);

                case WidgetState.MouseUp:
                    return new SolidBrush(theme.ForeColor);

                default:
                    return new SolidBrush(theme.ForeColor);
            }
        }

        /// <summary>
        /// Outlines the client rectangle in the theme's BorderColor.
        /// </summary>
        public void DrawSimpleBorder(Control control, Themes.Theme theme, PaintEventArgs e, bool MouseDown)
        {

            Pen p = new Pen(theme.BorderColor);
            e.Graphics.DrawRectangle(p, control.ClientRectangle);
        }

        /// <summary>
        /// Draws a WhiteSmoke outline around the client rectangle through the Graphics overload.
        /// </summary>
        public void DrawSimpleBorder(Control control, PaintEventArgs e, bool MouseDown)
        {
            if (MouseDown)
                DrawSimpleBorder(e.Graphics, control.ClientRectangle, MouseDown);
            else
                DrawSimpleBorder(e.Graphics, control.ClientRectangle, MouseDown);
        }

        /// <summary>
        /// Outlines the client rectangle in the given colour.
        /// </summary>
        public void DrawSimpleBorder(Control control, PaintEventArgs e, bool MouseDown,Color BorderColor)
        {
            Pen p = new Pen(BorderColor);
            if (MouseDown)
                e.Graphics.DrawRectangle(p, control.ClientRectangle);
            else
                e.Graphics.DrawRectangle(p, control.ClientRectangle);
        }

        

        public void DrawSimpleBorder( Graphics graphics, Rectangle rect, bool MouseDown)
        {
            if (MouseDown) graphics.DrawRectangle(Pens.WhiteSmoke, rect);
            else
                graphics.DrawRectangle(Pens.WhiteSmoke, rect);
        }

        /// <summary>
        /// Gives the control a raised look by outlining it in two shades of its BackColor: 30
        /// lighter on the left and top, and 30 darker on the bottom and right. Each line is Border
        /// pixels wide.
        /// </summary>
        public void DrawShadedBorder(Control control, PaintEventArgs e,int Border)
        {
			
            Point P = new Point(control.ClientRectangle.X, control.ClientRectangle.Y);
            int Width = control.ClientRectangle.Width;
            int Height = control.ClientRectangle.Height;
            Graphics g = e.Graphics;
            Color c = control.BackColor;

            // For a BackColor of (240, 240, 240), the light shade clamps to (255, 255, 255) and
            // the dark shade is (210, 210, 210).
            Color c1 = GetAdjustedColor(c, 30, 1);
            Color c2 = GetAdjustedColor(c, 30, -1);

            Pen p1 = new Pen(c1, (float)Border);
            Pen p2 = new Pen(c2, (float)Border);

            g.DrawLine(p1, P, new Point(P.X, P.Y + Height));
            // The bottom and right lines sit at Height - 1 and Width - 1, so they fall on the last
            // visible row and column of the client area.
            g.DrawLine(p2, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));
            g.DrawLine(p1, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            g.DrawLine(p2, new Point(P.X + Width - 1, P.Y), new Point(P.X + Width - 1, P.Y + Height));
        }

        /// <summary>
        /// Uses the same shading as the overload above, but MDown flips the sign, so the light
        /// shade goes to the bottom and right and the control looks pressed in.
        /// </summary>
        internal void DrawShadedBorder(Control control, PaintEventArgs e, int Border, bool MDown)
        {
            Point P = new Point(control.ClientRectangle.X, control.ClientRectangle.Y);
            int Width = control.ClientRectangle.Width;
            int Height = control.ClientRectangle.Height;
            Graphics g = e.Graphics;

            int i = 1;

            Color c = control.BackColor;

            if (MDown)
            {
                i = -1;
            }
            else
            {
                i = 1;
            }
            Color c1 = GetAdjustedColor(c, 30, i);
            // c2 always gets the opposite sign from c1, so the two pairs of edges contrast in both
            // states.
            Color c2 = GetAdjustedColor(c, 30, -1 * i);

            Pen p1 = new Pen(c1, (float)Border);
            Pen p2 = new Pen(c2, (float)Border);

            g.DrawLine(p1, P, new Point(P.X, P.Y + Height));
            g.DrawLine(p2, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));
            g.DrawLine(p1, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            g.DrawLine(p2, new Point(P.X + Width - 1, P.Y), new Point(P.X + Width - 1, P.Y + Height));

            
        }

        /// <summary>
        /// Stacks an image of the given size above the text and centres the pair as one block in
        /// the client area.
        /// </summary>
        internal void DrawImageAndText(Control control, PaintEventArgs e, Image image, int Width, int Height, string text,bool MouseDown)
        {
            SizeF TextSize = e.Graphics.MeasureString(text, control.Font);

            int X = (control.ClientRectangle.Width - Width) / 2;
            int Y;
            // The block height is the image height plus the text height plus 6 pixels of spacing,
            // or the image height plus 2 when the text is empty. For a 32-pixel image, 15-pixel
            // text and a 60-pixel control, the block is 53 pixels tall and starts at Y = 3.
            int TotalHeight = Height + (int)TextSize.Height + 4 + 2;

            if (text == string.Empty) TotalHeight = Height + 2;
            Y = (control.ClientRectangle.Height - TotalHeight) / 2;

            ImageAttributes imageattribute = new ImageAttributes();
            // The colour of the pixel at (0, 0) becomes the transparent key, so every pixel of
            // that colour is left undrawn. The cast means the image must be a Bitmap.
            if (image!=null)
                imageattribute.SetColorKey(((Bitmap)image).GetPixel(0, 0), ((Bitmap)image).GetPixel(0, 0));
            Rectangle destination = new Rectangle(X, Y, Width, Height);
            if(image!=null)
            e.Graphics.DrawImage(image, destination, 0, 0, Width, Height, GraphicsUnit.Pixel, imageattribute);

            
            // The text is placed 4 pixels below the image's bottom edge. Without an image, the
            // text alone is centred through DrawText instead.
            int TextX = Y + 4;
            if (image!=null) TextX += Height;
            if (image == null)
                DrawText(control, text, e, MouseDown);
            else
            e.Graphics.DrawString(text, control.Font, GetBrush(control, MouseDown), (control.Width - TextSize.Width) / 2f, TextX);
        }

        /// <summary>
        /// Lays out the image and text as one centred block: Left and Right put them side by side,
        /// and Center stacks the text below the image.
        /// </summary>
        public void DrawImageAndAlignedText(Control control, Themes.Theme theme, PaintEventArgs e, Image image, int ImageWidth,int ImageHeight, int ImageTopPadding, bool MakeFirstPixelColorTransparent, HorizontalAlignment align,string text,WidgetState wstate)
        {
            SizeF TextSize = e.Graphics.MeasureString(text, control.Font);
           
            int TextWidth=0;
            // In the side-by-side layouts the text adds its width plus 2 to the block width and
            // nothing to its height; for Center it adds its height plus 2 and no width.
            if ((align == HorizontalAlignment.Left) || (align == HorizontalAlignment.Right))
                TextWidth=(int)TextSize.Width + 2;
              
            int TextHeight = (int)TextSize.Height + 2;
            
            
            if ((align == HorizontalAlignment.Left) || (align == HorizontalAlignment.Right))
                TextHeight = 0;
           
              
            // Example with Left alignment: a 100 by 40 control, a 16 by 16 image and text 50 by 13
            // give a block 70 wide and 18 tall. That puts the image at X = 15, Y = 11, and the
            // text at X = 33, Y = 13.
            int OverallHeight = ImageHeight + TextHeight + 2;
            int OverallWidth = ImageWidth + TextWidth + 2;

              ImageAttributes imageattribute = new ImageAttributes();
              if (image!=null && MakeFirstPixelColorTransparent)
                imageattribute.SetColorKey(((Bitmap)image).GetPixel(0, 0), ((Bitmap)image).GetPixel(0, 0));

              
              
              // Draw Image
              int Y = (control.ClientRectangle.Height - OverallHeight) / 2;


              
              int X = (control.ClientRectangle.Width - OverallWidth) / 2;

              // For Right, the image moves to the right end of the same centred block; with the
              // numbers above, it starts at 100 - 16 - 2 - 15 = 67.
              if (align == HorizontalAlignment.Right)
                  X = control.ClientRectangle.Width-ImageWidth - 2 - (control.ClientRectangle.Width - OverallWidth) / 2;

              Rectangle destination = new Rectangle(X, Y, ImageWidth, ImageHeight);

              if(image!=null)
              e.Graphics.DrawImage(image, destination, 0, ImageTopPadding, ImageWidth, ImageHeight, GraphicsUnit.Pixel, imageattribute);

              // Draw Text - Right Align
              if (align == HorizontalAlignment.Right)
              {
                  // Right alignment puts the text 2 pixels left of the image, at 67 - 2 - 50 = 15
                  // in the example, which mirrors the Left layout.
                  X = X - 2 - (int)TextSize.Width;
              }
      
              // Draw Text - Middle Align
              if (align == HorizontalAlignment.Center)
              {
                  // Center ignores the block X and centres the text on its own width, with TextY
                  // just below the image.
                  X =  (control.ClientRectangle.Width - (int)TextSize.Width) / 2;
              }

              // Draw Text - Left Align
              if (align == HorizontalAlignment.Left)
              {
                  X = X + ImageWidth + 2;
              }
              int TextY = Y + ImageHeight;
              if ((align == HorizontalAlignment.Left) || (align == HorizontalAlignment.Right))
                  TextY = (control.ClientRectangle.Height - (int)TextSize.Height) / 2;

            // Without an image, the alignment is dropped and the text is simply centred with the
            // state brush.
            if (image == null)
                  DrawText(control,theme, text, e, wstate);
            else
                  e.Graphics.DrawString(text, control.Font, GetBrush(control, theme, wstate), X,TextY);
        }

        /// <summary>
        /// HAlign and VAlign position the text inside Rect through StringFormat. Near, Center and
        /// Far mean left, middle and right horizontally, and top, middle and bottom vertically.
        /// </summary>
        public void DrawCaption(Graphics g, string Text,Font CaptionFont,Color CaptionColor,Rectangle Rect,StringAlignment HAlign,StringAlignment VAlign)
        {
            StringFormat drawFormat = new StringFormat();
           
            drawFormat.Alignment = HAlign;
            drawFormat.LineAlignment = VAlign;

            SolidBrush drawBrush = new SolidBrush(CaptionColor);
            g.DrawString(Text, CaptionFont, drawBrush, Rect, drawFormat);
        }

        /// <summary>
        /// Fills the button with a diagonal gradient between a lighter and a darker shade of
        /// FaceColor, outlines it in the same shades, then centres white text. MouseDown swaps the
        /// two shades.
        /// </summary>
        public void DrawGradientButton(string Text, Point P, int Width, int Height, Color FaceColor, Font ButtonFont, int Border, bool MouseDown, int Gradient, Graphics g)
        {
            int i = 1;
            if (MouseDown == false)
            {
                i = 1;
            } else
            {
                i = -1;
            }
            Color c1 = GetAdjustedColor(FaceColor, Gradient, i);
            Color c2 = GetAdjustedColor(FaceColor, Gradient, -1*i);

            // The gradient runs from the top-left corner to the bottom-right and starts at c2.
            // With a positive Gradient, it goes from dark to light when not pressed and from light
            // to dark when pressed.
            System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(P,new Point(P.X+Width,P.Y+Height),c2,c1);

            SolidBrush s = new SolidBrush(FaceColor);

            g.FillRectangle(b, P.X, P.Y, Width, Height);

            Pen p1 = new Pen(c1, (float)Border);
            Pen p2 = new Pen(c2, (float)Border);

            // The edges are drawn in the same order as in DrawShadedBorder: c1 on the left and
            // top, c2 on the bottom and right.
            g.DrawLine(p1, P, new Point(P.X, P.Y + Height));
            g.DrawLine(p2, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));
            g.DrawLine(p1, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            g.DrawLine(p2, new Point(P.X + Width - 1, P.Y), new Point(P.X + Width - 1, P.Y + Height));
            SizeF TextSize = g.MeasureString(Text, ButtonFont);
            DrawCaption(g, Text, ButtonFont, Color.White, new Rectangle(P, new Size(Width, Height)), StringAlignment.Center, StringAlignment.Center);

        }

        /// <summary>
        /// A solid-fill version of the gradient button: a FaceColor fill, edges shaded by Shadow,
        /// and a centred white caption.
        /// </summary>
        public void DrawFlatButton(string Text, Point P, int Width, int Height, Color FaceColor, Font ButtonFont, int Border, bool MouseDown, int Shadow, Graphics g)
        {
			
            int i = 1;
            if (MouseDown == false)
            {
                i = 1;
            }
            else
            {
                i = -1;
            }
            Color c1 = GetAdjustedColor(FaceColor, Shadow, i);
            Color c2 = GetAdjustedColor(FaceColor, Shadow, -1 * i);
            SolidBrush b = new SolidBrush(FaceColor);
            g.FillRectangle(b, P.X, P.Y, Width, Height);

            Pen p1 = new Pen(c1, (float)Border);
            Pen p2 = new Pen(c2, (float)Border);

            g.DrawLine(p1, P, new Point(P.X, P.Y + Height));
            g.DrawLine(p2, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));
            g.DrawLine(p1, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            g.DrawLine(p2, new Point(P.X + Width - 1, P.Y), new Point(P.X + Width - 1, P.Y + Height));

            SizeF TextSize = g.MeasureString(Text, ButtonFont);
            DrawCaption(g, Text, ButtonFont, Color.White, new Rectangle(P, new Size(Width, Height)), StringAlignment.Center, StringAlignment.Center);
        }

        /// <summary>
        /// Same as the overload above, except the caption uses ForeColor instead of white.
        /// </summary>
        public void DrawFlatButton(string Text, Point P, int Width, int Height, Color FaceColor,Color ForeColor, Font ButtonFont, int Border, bool MouseDown, int Shadow, Graphics g)
        {
            int i = 1;
            if (MouseDown == false)
            {
                i = 1;
            }
            else
            {
                i = -1;
            }
            Color c1 = GetAdjustedColor(FaceColor, Shadow, i);
            Color c2 = GetAdjustedColor(FaceColor, Shadow, -1 * i);
            SolidBrush b = new SolidBrush(FaceColor);
            g.FillRectangle(b, P.X, P.Y, Width, Height);

            Pen p1 = new Pen(c1, (float)Border);
            Pen p2 = new Pen(c2, (float)Border);

            g.DrawLine(p1, P, new Point(P.X, P.Y + Height));
            g.DrawLine(p2, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));
            g.DrawLine(p1, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            g.DrawLine(p2, new Point(P.X + Width - 1, P.Y), new Point(P.X + Width - 1, P.Y + Height));

            SizeF TextSize = g.MeasureString(Text, ButtonFont);
            DrawCaption(g, Text, ButtonFont, ForeColor, new Rectangle(P, new Size(Width, Height)), StringAlignment.Center, StringAlignment.Center);
        }

        /// <summary>
        /// Sets where the caption goes in the DrawFlatButton and DrawTreeNode overloads that take
        /// it.
        /// </summary>
        public enum TextAllign {Left,Middle,Right}
        /// <summary>
        /// Works like the white-caption flat button, but the caption is placed left, middle or
        /// right through DrawCaption and is always centred vertically.
        /// </summary>
        public void DrawFlatButton(string Text,TextAllign textAllign, Point P, int Width, int Height, Color FaceColor, Font ButtonFont, int Border, bool MouseDown, int Shadow, Graphics g)
        {
            int i = 1;
            if (MouseDown == false)
            {
                i = 1;
            }
            else
            {
                i = -1;
            }
            Color c1 = GetAdjustedColor(FaceColor, Shadow, i);
            Color c2 = GetAdjustedColor(FaceColor, Shadow, -1 * i);
            SolidBrush b = new SolidBrush(FaceColor);
            g.FillRectangle(b, P.X, P.Y, Width, Height);

            Pen p1 = new Pen(c1, (float)Border);
            Pen p2 = new Pen(c2, (float)Border);

            g.DrawLine(p1, P, new Point(P.X, P.Y + Height));
            g.DrawLine(p2, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));
            g.DrawLine(p1, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            g.DrawLine(p2, new Point(P.X + Width - 1, P.Y), new Point(P.X + Width - 1, P.Y + Height));

            SizeF TextSize = g.MeasureString(Text, ButtonFont);
            switch (textAllign)
            {
                case TextAllign.Left: DrawCaption(g, Text, ButtonFont, Color.White, new Rectangle(P, new Size(Width, Height)), StringAlignment.Near, StringAlignment.Center); break;
                case TextAllign.Middle: DrawCaption(g, Text, ButtonFont, Color.White, new Rectangle(P, new Size(Width, Height)), StringAlignment.Center, StringAlignment.Center); break;
                case TextAllign.Right: DrawCaption(g, Text, ButtonFont, Color.White, new Rectangle(P, new Size(Width, Height)), StringAlignment.Far, StringAlignment.Center); break;

            }
        }

        /// <summary>
        /// Besides swapping the edge shades, pressing replaces FaceColor with LightGray, so the
        /// fill and both edge shades come from LightGray while pressed.
        /// </summary>
        public void DrawFlatButton(string Text, TextAllign textAllign, Point P, int Width, int Height, Color FaceColor, Color ForeColor, Font ButtonFont, int Border, bool MouseDown, int Shadow, Graphics g)
        {
            int i = 1;
            if (MouseDown == false)
            {
                i = 1;
            }
            else
            {
                FaceColor = Color.LightGray;
                i = -1;
            }
            Color c1 = GetAdjustedColor(FaceColor, Shadow, i);
            Color c2 = GetAdjustedColor(FaceColor, Shadow, -1 * i);
            SolidBrush b = new SolidBrush(FaceColor);
            g.FillRectangle(b, P.X, P.Y, Width, Height);

            Pen p1 = new Pen(c1, (float)Border);
            Pen p2 = new Pen(c2, (float)Border);

            g.DrawLine(p1, P, new Point(P.X, P.Y + Height));
            g.DrawLine(p2, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));
            g.DrawLine(p1, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            g.DrawLine(p2, new Point(P.X + Width - 1, P.Y), new Point(P.X + Width - 1, P.Y + Height));

            SizeF TextSize = g.MeasureString(Text, ButtonFont);
            switch (textAllign)
            {
                case TextAllign.Left: DrawCaption(g, Text, ButtonFont, ForeColor, new Rectangle(P, new Size(Width, Height)), StringAlignment.Near, StringAlignment.Center); break;
                case TextAllign.Middle: DrawCaption(g, Text, ButtonFont, ForeColor, new Rectangle(P, new Size(Width, Height)), StringAlignment.Center, StringAlignment.Center); break;
                case TextAllign.Right: DrawCaption(g, Text, ButtonFont, ForeColor, new Rectangle(P, new Size(Width, Height)), StringAlignment.Far, StringAlignment.Center); break;
            }
            
        }

        /// <summary>
        /// Paints a tree node the same way as the fully parameterised flat button: a solid fill,
        /// shaded edges, an aligned caption, and LightGray while pressed.
        /// </summary>
        public void DrawTreeNode(string Text, TextAllign textAllign, Point P, int Width, int Height, Color FaceColor, Color ForeColor, Font font, int Border, bool MouseDown, int Shadow, Graphics g)
        {
            int i = 1;
            if (MouseDown == false)
            {
                i = 1;
            }
            else
            {
                FaceColor = Color.LightGray;
                i = -1;
            }
            Color c1 = GetAdjustedColor(FaceColor, Shadow, i);
            Color c2 = GetAdjustedColor(FaceColor, Shadow, -1 * i);
            SolidBrush b = new SolidBrush(FaceColor);
            g.FillRectangle(b, P.X, P.Y, Width, Height);

            Pen p1 = new Pen(c1, (float)Border);
            Pen p2 = new Pen(c2, (float)Border);

            g.DrawLine(p1, P, new Point(P.X, P.Y + Height));
            g.DrawLine(p2, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));
            g.DrawLine(p1, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            g.DrawLine(p2, new Point(P.X + Width - 1, P.Y), new Point(P.X + Width - 1, P.Y + Height));

            SizeF TextSize = g.MeasureString(Text, font);
            switch (textAllign)
            {
                case TextAllign.Left: DrawCaption(g, Text, font, ForeColor, new Rectangle(P, new Size(Width, Height)), StringAlignment.Near, StringAlignment.Center); break;
                case TextAllign.Middle: DrawCaption(g, Text, font, ForeColor, new Rectangle(P, new Size(Width, Height)), StringAlignment.Center, StringAlignment.Center); break;
                case TextAllign.Right: DrawCaption(g, Text, font, ForeColor, new Rectangle(P, new Size(Width, Height)), StringAlignment.Far, StringAlignment.Center); break;
            }

        }

        /// <summary>
        /// Draws the item's image from the image list, then the text after it, vertically centred
        /// in the item bounds.
        /// </summary>
        public void DrawImageAndText(DrawItemEventArgs e, ccImageListBox lbox, string text,int ImageIndex,bool MouseDown)
        {
            Image image=null;
            if (lbox.ImageList != null)
                if (ImageIndex < lbox.ImageList.Images.Count) image = lbox.ImageList.Images[ImageIndex];

            ImageAttributes imageattribute = new ImageAttributes();
            if (image!=null)
                imageattribute.SetColorKey(((Bitmap)image).GetPixel(0, 0), ((Bitmap)image).GetPixel(0, 0));

            int Width = 0;
            Rectangle image_rect = e.Bounds;
            // The source region matches the size of the bounds, so the image is drawn at its own
            // scale and cropped to the item rather than stretched.
            if (image!=null)  e.Graphics.DrawImage(image, image_rect, 0, 0, image_rect.Width, image_rect.Height, GraphicsUnit.Pixel, imageattribute);

            if (image!=null) Width = image.Width;

            SizeF t_textSize = e.Graphics.MeasureString(text, lbox.Font);
            // The text starts 2 pixels past the image's full width, measured from the left edge of
            // the bounds, or 2 pixels in when there is no image.
            e.Graphics.DrawString(text, lbox.Font, GetBrush(lbox, lbox.Theme, MouseDown), Width + image_rect.Left+2, image_rect.Top + (image_rect.Height - t_textSize.Height) / 2f);

        }

        /// <summary>
        /// Draws the 3D border around the control's client rectangle.
        /// </summary>
        public void DrawStyle3DBorder(Control control, PaintEventArgs e, Color Color1, Color Color2, int BorderWidth, bool MouseDown)
        {
            DrawStyle3DBorder(e.Graphics, control.ClientRectangle, Color1, Color2, BorderWidth, MouseDown);
        }

        /// <summary>
        /// Draws Color1 on the top and left edges and Color2 on the bottom and right. MouseDown
        /// swaps the pens for a sunken look.
        /// </summary>
        public void DrawStyle3DBorder(Graphics graphics, Rectangle rect,Color Color1, Color Color2, int BorderWidth, bool MouseDown)
        {
            // When the two colours differ by 30 or less in summed channel difference, they would
            // show little contrast. Color1 is therefore shifted down and Color2 up by 60 through
            // the wrapping GetAdjustedColor.
            if (AreColorsSame(Color1, Color2, 30))
            {
                Color1 = GetAdjustedColor(Color1, -60);
                Color2 = GetAdjustedColor(Color2, 60);
            }

            Pen p1,p2,p3;
            p1 = new Pen(Color1, BorderWidth);
            p2 = new Pen(Color2, BorderWidth);

            if (MouseDown)
            {
                p3 = p1;
                p1 = p2;
                p2 = p3;
            }

            // The lines use only rect's width and height, starting from (0, 0) of the graphics.
            graphics.DrawLine(p1
                , new Point(0, 0)
                , new Point(rect.Width, 0)
                );

            graphics.DrawLine(p1
                , new Point(0, 0)
                , new Point(0, rect.Height)
                );

            graphics.DrawLine(p2
                , new Point(0, rect.Height - 1)
                , new Point(rect.Width, rect.Height - 1)
                );

            graphics.DrawLine(p2, new Point(rect.Width - 1, BorderWidth/2), new Point(rect.Width - 1, rect.Height));

        }

        /// <summary>
        /// Sums the absolute R, G and B differences. (100, 100, 100) against (110, 95, 100) gives
        /// 15, which is within a limit of 30.
        /// </summary>
        private bool AreColorsSame(Color Color1, Color Color2,int DiffLimit)
        {
            int Diff=Math.Abs(Color1.R - Color2.R) + Math.Abs(Color1.G - Color2.G) + Math.Abs(Color1.B - Color2.B);

            return (Diff <= DiffLimit);
            
        }

        /// <summary>
        /// Draws the text twice, with the second copy in color2 one pixel right and down, on top of
        /// the first, which gives an embossed or shadowed look.
        /// </summary>
        public void DrawAligned3dText(Rectangle rect, Graphics graphics, string text, HorizontalAlignment alignment, Font font, Color color1, Color color2)
        {
            DrawAlignedText(rect, graphics, text, alignment, font, color1);
            
            Rectangle newrect=new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1);
            DrawAlignedText(newrect, graphics, text, alignment, font, color2);
        }
        /// <summary>
        /// Shortens text that does not fit, then aligns it and centres it vertically within rect.
        /// </summary>
        public void DrawAlignedText(Rectangle rect,Graphics graphics, string text, HorizontalAlignment alignment, Font font, Color color)
        {
            string s = text;
            SizeF sz;
            int i = 0;
            // The first pass measures the full text. Each later pass drops one character and
            // appends "..", stopping when the measured width fits or the text is empty, so
            // "Settings" becomes "Settin..", then "Setti..", and so on until one fits. Text
            // shortened to nothing is drawn as "..".
            do
            {
                if (i > 0)
                {
                    text = text.Substring(0, text.Length - 1);
                    s = text + "..";
                }

                sz = graphics.MeasureString(s, font);
                i++;


            } while ((sz.Width > rect.Width) && (text.Length>0));

            // Center shifts the text by half the free width, and Right by all of it minus 4
            // pixels; Left keeps rect.X.
            if (alignment == HorizontalAlignment.Center) rect.X = rect.X + (rect.Width - (int)sz.Width) / 2;
            if (alignment == HorizontalAlignment.Right)  rect.X = rect.X + (rect.Width - (int)sz.Width)-4;

            rect.Y = rect.Y + (rect.Height - (int)sz.Height) / 2;

            // Keeps text taller than rect from starting above the top of the drawing surface.
            if (rect.Y < 0) rect.Y = 0;

            // Drawing into a rectangle lets GDI+ wrap and clip the string to the remaining size of
            // rect.
            graphics.DrawString(s, font, new SolidBrush(color), rect);
            
        }

        /// <summary>
        /// Fills the rectangle with a solid colour.
        /// </summary>
        public void PaintNormal(Graphics graphics, Rectangle rectangle, Color color)
        {
            Brush brsh=new SolidBrush(color);
            graphics.FillRectangle(brsh, rectangle);
        }

        /// <summary>
        /// Loads an embedded manifest resource of this assembly as a Bitmap. The name must match
        /// the resource's full manifest name.
        /// </summary>
        public Bitmap GetBitmapFromResource(string ResourceName)
        {
            Bitmap bitMap = (Bitmap)Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName));
            if (bitMap == null)  bitMap=new Bitmap(20,20);
            return bitMap;
        }

        /// <summary>
        /// Maps the selection flag onto WidgetState.MouseDown or Normal and passes it to the
        /// state-based overload.
        /// </summary>
        public void PaintGradient(Control control, Graphics graphics, Rectangle rectangle, Themes.Theme theme, bool SelectionDrawing,int Angle)
        {
            WidgetState wstate = WidgetState.Normal;

            if (SelectionDrawing) wstate = WidgetState.MouseDown;

            PaintGradient(control, graphics, rectangle, theme, wstate,Angle);

        }

        /// <summary>
        /// Fills with the theme's two background colours, reversed when pressed so the gradient
        /// flips.
        /// </summary>
        public void PaintGradient(Control control, Graphics graphics, Rectangle rectangle, Themes.Theme theme, WidgetState state,int Angle)
        {
            Color c1 = theme.BackColor1;
            Color c2 = theme.BackColor2;

            if (state == WidgetState.MouseDown)
            {
                c1 = theme.BackColor2;
                c2 = theme.BackColor1;
            }

            // These checks compare exact runtime types, so subclasses of the listed widgets do not
            // match. For the listed types, the passed rectangle is replaced by the whole client
            // rectangle.
            if (control.GetType() == typeof(ccButton) || control.GetType() == typeof(ccImageButton) || control.GetType() == typeof(ccOutlookButton) || control.GetType() == typeof(ccOutlookHeaderButton) || control.GetType() == typeof(ccGradientPanel) || control.GetType() == typeof(ccWorkAreaPanel)) rectangle = control.ClientRectangle;
            else
                if (control.GetType() == typeof(ccRadioButton)) rectangle = rectangle;
            

            Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, c1, c2, Angle);
            graphics.FillRectangle(b, rectangle);

            b.Dispose();
        }

        /// <summary>
        /// Draws the normal or selected texture stretched over the whole client rectangle; the
        /// rectangle argument is not used for placement.
        /// </summary>
        internal void PaintTexture(Control control, Graphics graphics, Rectangle rectangle, Themes.Theme theme, bool SelectionDrawing)
        {
            Image image = theme.BackgroundTexture;
            if (SelectionDrawing) image = theme.SelBackgroundTexture;

            graphics.DrawImage(image, control.ClientRectangle);
        }

        /// <summary>
        /// MouseDown picks the selected texture, and MouseEnter picks the hover texture when the
        /// theme has hover effects; any other state keeps the normal texture.
        /// </summary>
        internal void PaintTexture(Control control, Graphics graphics, Rectangle rectangle, Themes.Theme theme, WidgetState state)
        {
            Image image = theme.BackgroundTexture;
            if (state == WidgetState.MouseDown)
                image = theme.SelBackgroundTexture;
            else if (state == WidgetState.MouseEnter)
                if (theme.HasHoverEffects) image = theme.HoverBackgroundTexture;

            graphics.DrawImage(image, control.ClientRectangle);
        }

        /// <summary>
        /// Only the Texture, Color, Glassy and Norton drawing types paint anything; any other value
        /// leaves the background untouched.
        /// </summary>
        public void PaintBackground(Control control, Graphics graphics, Rectangle rectangle, Themes.Theme theme, WidgetState state,int Angle)
        {
            if (theme.BackgroundDrawingType == Themes.ThemeDrawType.Texture)
            {
                PaintTexture(control, graphics, rectangle, theme, state);
            }
            else
                if (theme.BackgroundDrawingType == Themes.ThemeDrawType.Color)
                {
                    PaintGradient(control, graphics, rectangle, theme, state,Angle);
                }
                else
                     if (theme.BackgroundDrawingType == Themes.ThemeDrawType.Glassy)
                {
                    PaintGlassy(control, graphics, rectangle, theme, state,Angle);
                }
                else
                     if (theme.BackgroundDrawingType == Themes.ThemeDrawType.Norton)
                {
                    // Norton is painted as the Color gradient with the theme's mask image laid
                    // over it, keyed transparent on the mask's top-left pixel.
                    PaintGradient(control, graphics, rectangle, theme, state,Angle);
                    DrawImageStretched(graphics, rectangle, theme.Mask, true);
                }
        }

     
        /// <summary>
        /// Draws the image at its own size, centred in rectangle; a null image draws nothing.
        /// </summary>
        internal void DrawImage(Graphics graphics, Rectangle rectangle, Image image, bool Transparent)
        {
            if (image == null) return;

            ImageAttributes attributes = new ImageAttributes();
            if (Transparent && (image != null))
                attributes.SetColorKey(((Bitmap)image).GetPixel(0, 0), ((Bitmap)image).GetPixel(0, 0));

            // Example: a 16 by 16 image in a 0,0,40,30 rectangle lands at (12, 7).
            rectangle.X = rectangle.X + (rectangle.Width - image.Width) / 2;
            rectangle.Y = rectangle.Y + (rectangle.Height - image.Height) / 2;

            rectangle.Width = image.Width;
            rectangle.Height = image.Height;

            graphics.DrawImage(image, rectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
        }


        /// <summary>
        /// Draws the image at its own size, 2 pixels in from the rectangle's left edge and centred
        /// vertically, with no colour key applied.
        /// </summary>
        internal void DrawImageForCheckBox(Graphics graphics, Rectangle rectangle, Image image)
        {
            if (image == null) return;

            bool Transparent = false;
            ImageAttributes attributes = new ImageAttributes();
            if (Transparent && (image != null))
                attributes.SetColorKey(((Bitmap)image).GetPixel(0, 0), ((Bitmap)image).GetPixel(0, 0));

            rectangle.X = rectangle.X + 2;
            rectangle.Y = rectangle.Y + (rectangle.Height - image.Height) / 2;

            rectangle.Width = image.Width;
            rectangle.Height = image.Height;

            graphics.DrawImage(image, rectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
        }

        /// <summary>
        /// Draws an image in a cell: at its own size when it is smaller than the cell, and scaled
        /// to the cell's width or height where it is larger. It is centred vertically, and only
        /// Center alignment also centres it horizontally.
        /// </summary>
        internal void DrawImageForGridCell(Graphics graphics, Rectangle SourceRect, Image image, HorizontalAlignment halign, bool TransparentDrawing)
        {
            if (image == null) return;

            Rectangle rectangle = (Rectangle)GeneralUtils.CreateClone(SourceRect);           
            if (rectangle.Width > SourceRect.Width) rectangle.Width = SourceRect.Width;
            else
                if (rectangle.Width > image.Width) rectangle.Width = image.Width;

            if (rectangle.Height > SourceRect.Height) rectangle.Height = SourceRect.Height;
            else
                if (rectangle.Height > image.Height) rectangle.Height = image.Height;

           

            // With a 30-pixel-tall cell and a 16-pixel image, the image starts 7 pixels below the
            // top of the cell.
            rectangle.Y = rectangle.Y + (SourceRect.Height - rectangle.Height) / 2;

            if (halign == HorizontalAlignment.Center)
            {
                rectangle.X = rectangle.X + (SourceRect.Width - rectangle.Width) / 2;
            }
            else if (halign == HorizontalAlignment.Right)
            {
            }

            


            // The transparent path keys out the colour of the top-left pixel and needs the image
            // to be a Bitmap.
            if (TransparentDrawing)
            {
                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorKey(((Bitmap)image).GetPixel(0, 0), ((Bitmap)image).GetPixel(0, 0));
                graphics.DrawImage(image, rectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            else
            {
                graphics.DrawImage(image, rectangle);
            }
        }





        /// <summary>
        /// Picks the glassy colours in priority order: the selected set when pressed, the hover set
        /// on hover when the theme enables it, WhiteSmoke to LightGray for a disabled control, and
        /// the normal back colours otherwise. The gradient angle comes from theme.GradientAngle.
        /// </summary>
        internal void PaintGlassy(Control control, Graphics graphics, Rectangle rectangle, Themes.Theme theme, WidgetState state,int Angle)
        {
            if (state == WidgetState.MouseDown)
                glassy.DrawBackground(control, graphics, rectangle, false, theme.SelGlassyGlowColor, theme.SelBackColor1, theme.SelBackColor2, 
                    theme.BorderColor,theme.GradientAngle);
            
            else
                if (state == WidgetState.MouseEnter && theme.HasHoverEffects)
                        glassy.DrawBackground(control, graphics, rectangle, false, theme.HoverGlassyGlowColor, theme.HoverBackColor1, theme.HoverBackColor2, 
                            theme.BorderColor, theme.GradientAngle);
                    else
                        if (!control.Enabled)
                            glassy.DrawBackground(control, graphics, rectangle, false, theme.GlassyGlowColor, Color.WhiteSmoke, Color.LightGray, theme.BorderColor, theme.GradientAngle);
                        else
                            glassy.DrawBackground(control, graphics, rectangle, false, theme.GlassyGlowColor, theme.BackColor1, theme.BackColor2, theme.BorderColor, theme.GradientAngle);
        }

        /// <summary>
        /// Texture themes always get a simple outline. Style3D draws the shaded border with
        /// BackColor2 on the top and left and BackColor1 on the bottom and right; any other border
        /// type draws nothing.
        /// </summary>
        public void DrawBorder(Control control, Graphics graphics, Rectangle rectangle, Themes.Theme theme, BorderType BorderType, int BorderWidth,bool mdown)
        {
            if (theme.BackgroundDrawingType == Themes.ThemeDrawType.Texture)  BorderType = BorderType.Simple;

            if (BorderType == BorderType.Simple)
            {
                Pen p = new Pen(theme.BorderColor);
                graphics.DrawRectangle(p, rectangle);
                
            }
            else if (BorderType == BorderType.Style3D)
            {
                DrawStyle3DBorder(graphics, rectangle, theme.BackColor2,theme.BackColor1, BorderWidth,mdown );
            }
            
        }

        internal void DrawImageStretched(Graphics graphics, Rectangle rect, Image image, bool TransparentDrawing)
        {
            if (image == null) return;

            Rectangle rectangle = (Rectangle)GeneralUtils.CreateClone(rect);

            if (rectangle.Width > image.Width) rectangle.Width = image.Width;
            else
                if (rectangle.Height > image.Height) rectangle.Height = image.Height;

            rectangle.X = rectangle.X;
            // Centres the possibly shortened rectangle vertically within rect while keeping its
            // left edge.
            rectangle.Y = rectangle.Y + (rect.Height - rectangle.Height) / 2;

            if (TransparentDrawing)
            {
                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorKey(((Bitmap)image).GetPixel(0, 0), ((Bitmap)image).GetPixel(0, 0));
                graphics.DrawImage(image, rectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            else
            {
                graphics.DrawImage(image, rectangle);
            }
        }

        /// <summary>
        /// Outlines a rectangle with rounded corners whose diameter is Depth. The width and height
        /// are first shrunk by 2 so the right and bottom strokes stay inside r.
        /// </summary>
        public void DrawRoundedRectangle(Graphics g, Rectangle r, int Depth, Pen p)
        {
            r.Height -= 2;
            r.Width -= 2;

            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            // The arcs go clockwise from the top-left corner. GraphicsPath joins each arc to the
            // previous one with a straight line, which forms the top, right and bottom edges.
            gp.AddArc(r.X, r.Y, Depth, Depth, 180, 90);
            gp.AddArc(r.X + r.Width - Depth, r.Y, Depth, Depth, 270, 90);
            gp.AddArc(r.X + r.Width - Depth, r.Y + r.Height - Depth, Depth, Depth, 0, 90);
            gp.AddArc(r.X, r.Y + r.Height - Depth, Depth, Depth, 90, 90);
            // This closing line draws the left edge, from the bottom-left arc back up to the
            // top-left arc.
            gp.AddLine(r.X, r.Y + r.Height - Depth, r.X, r.Y + Depth / 2);
            
            g.DrawPath(p, gp);
        }

        /// <summary>
        /// Draws the image centred both ways in SourceRect, at its own size when it is smaller than
        /// the rectangle; a null image draws nothing.
        /// </summary>
        public void DrawImageStretchedForImageButton(Graphics graphics, Rectangle SourceRect, Image image, bool transparent)
        {
            if (image == null) return;

            Rectangle rectangle = (Rectangle)GeneralUtils.CreateClone(SourceRect);  
            
            if (rectangle.Width > SourceRect.Width) rectangle.Width = SourceRect.Width;
            else
                if (rectangle.Width > image.Width) rectangle.Width = image.Width;

            if (rectangle.Height > SourceRect.Height) rectangle.Height = SourceRect.Height;
            else
                if (rectangle.Height > image.Height) rectangle.Height = image.Height;

          
            rectangle.Y = rectangle.Y + (SourceRect.Height - rectangle.Height) / 2;
            // Example: a 16 by 16 image in a 0,0,40,30 rectangle is drawn at (12, 7) at its own
            // size.
            rectangle.X = rectangle.X + (SourceRect.Width - rectangle.Width) / 2;

            if (transparent)
            {
                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorKey(((Bitmap)image).GetPixel(0, 0), ((Bitmap)image).GetPixel(0, 0));
                graphics.DrawImage(image, rectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            else
            {
                graphics.DrawImage(image, rectangle);
            }
        }


        /// <summary>
        /// Draws the standard dotted focus rectangle 4 pixels inside the given rectangle, only
        /// while the control has focus.
        /// </summary>
        public void DrawFocusRectangleForButton(Control control, Graphics graphics, Rectangle rectangle, Themes.Theme theme)
        {
            if (control.Focused)
            {
                Rectangle r = new Rectangle(rectangle.X + 4, rectangle.Y + 4, rectangle.Width - 8, rectangle.Height - 8);
                ControlPaint.DrawFocusRectangle(graphics, r);
            }
        }

        /// <summary>
        /// Same as the button version, but inset by 1 pixel.
        /// </summary>
        public void DrawFocusRectangleForCheckBox(Control control, Graphics graphics, Rectangle rectangle, Themes.Theme theme)
        {
            if (control.Focused)
            {
                Rectangle r = new Rectangle(rectangle.X + 1, rectangle.Y + 1, rectangle.Width - 2, rectangle.Height - 2);
                ControlPaint.DrawFocusRectangle(graphics, r);
            }
        }


        /// <summary>
        /// Maps each column of ContentAlignment to a HorizontalAlignment: the three Center values
        /// give Center, the three Left values give Left, and everything else gives Right.
        /// </summary>
        public HorizontalAlignment GetHorizontalAlignment(System.Drawing.ContentAlignment contentAlignment)
        {
            if (contentAlignment == ContentAlignment.BottomCenter || contentAlignment == ContentAlignment.MiddleCenter || contentAlignment == ContentAlignment.TopCenter)
                return HorizontalAlignment.Center;
            else
                if (contentAlignment == ContentAlignment.BottomLeft || contentAlignment == ContentAlignment.MiddleLeft || contentAlignment == ContentAlignment.TopLeft)
                    return HorizontalAlignment.Left;

            return HorizontalAlignment.Right;

        }

        /// <summary>
        /// Outlines the client area in the given colour, using the rectangle from
        /// GetOuterRectangle.
        /// </summary>
        public void DrawDoubleLinedBorder(Control control, PaintEventArgs e, Color color)
        {
            e.Graphics.DrawRectangle(new Pen(color),GetOuterRectangle(control.ClientRectangle));
        }

        /// <summary>
        /// Shrinks width and height by 1 because DrawRectangle strokes one pixel beyond them. A 100
        /// by 30 client area then gets its edges on columns 0 and 99 and rows 0 and 29.
        /// </summary>
        private Rectangle GetOuterRectangle(Rectangle rectangle)
        {

            return new Rectangle()
            {
                X = rectangle.X,
                Y = rectangle.Y,
                Width = rectangle.Width-1,
                Height = rectangle.Height-1
            };
        }

        /// <summary>
        /// Fills the whole drawing surface with the colour, since graphics.Clear is not limited to
        /// the rectangle argument.
        /// </summary>
        public void Clear(Graphics graphics,Rectangle rectangle,Color color)
        {
            graphics.Clear(color);
        }

        /// <summary>
        /// Rejects a rectangle only when both width and height are zero, so 0 by 10 still counts as
        /// valid.
        /// </summary>
        public bool IsValidRectangle(Rectangle rectangle)
        {
            if (rectangle.Width == 0 && rectangle.Height == 0) return false;
            return true;
        }

        /// <summary>
        /// Draws the image stretched into r.
        /// </summary>
        public void DrawScaledImage(Image SourceImage, Graphics g, int DestHeight, Rectangle r)
        {
            double ScaleRatio = (double)(SourceImage.Height - DestHeight) / (double)SourceImage.Height;
            int DestWidth = (int)(SourceImage.Width - SourceImage.Width * ScaleRatio);
            g.DrawImage(SourceImage,r);
        }

        /// <summary>
        /// Returns the size that keeps the image's aspect ratio at height DestHeight; a null image
        /// gives 0 by 0.
        /// </summary>
        public Size GetScaledImageSize(Image SourceImage, int DestHeight)
        {
            if (SourceImage == null) return new Size(0, 0);
            Size s;
            s = new Size();
            s.Height = DestHeight;
                // The ratio is the fraction of height removed, and the width shrinks by the same
                // fraction: a 64 by 32 image scaled to 16 gives a ratio of 0.5 and a width of 32.
                // A DestHeight of 40 gives a ratio of -0.25 and a width of 80.
                double ScaleRatio = (double)(SourceImage.Height - DestHeight) / (double)SourceImage.Height;
                int DestWidth = (int)(SourceImage.Width - SourceImage.Width * ScaleRatio);
            s.Width = DestWidth;
            return s;
        }
    }
}
