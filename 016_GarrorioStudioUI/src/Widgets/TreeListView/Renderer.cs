/*
 * Draws header, button, panel and caption visuals with GDI+ onto a Graphics the caller supplies.
 * DrawHeader paints a two-tone gradient bar and, when selected, an orange highlight over it, then
 * centres the caption. DrawFlatButton and DrawPanel fill a face and draw raised or sunken edges.
 * They get their edge colours from GetAdjustedColor and hand their text to DrawCaption. Nothing is
 * kept between calls except the fixed backColor value.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
namespace Garrorio.Studio.UI.Widgets.TreeListView
{
    public class Renderer
    {
        #region Background color
        /// <summary>
        /// Left, Middle and Right map to StringAlignment Near, Center and Far in DrawFlatButton.
        /// </summary>
        public enum TextAllign { Left, Middle, Right };
        /// <summary>
        /// Each read returns the same light blue, used as the header's base fill.
        /// </summary>
        public Color backColor
        {
            get
            {
                return Color.FromArgb(213, 228, 242);
            }
        }
        #endregion

        #region Header rendering
        /// <summary>
        /// Renders a column header (as we will have only one column this renders the first header).
        /// </summary>
        public void DrawHeader(Graphics g, Rectangle rect, string Caption, bool selected)
        {
            // Both halves of the header are fixed at height / 2, so an odd height leaves a spare
            // row at the bottom.
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.FormatFlags = StringFormatFlags.NoWrap;
                sf.LineAlignment = StringAlignment.Center;

                using (StringFormat sf1 = new StringFormat())
                {
                    sf1.Alignment = StringAlignment.Near;
                    sf1.FormatFlags = StringFormatFlags.NoWrap;
                    sf1.LineAlignment = StringAlignment.Center;

                    using (SolidBrush bg = new SolidBrush(backColor))
                    {
                        g.FillRectangle(bg, rect);
                    }

                    // With rect height 30 this line lies at y = 15. The upper fill covers rows
                    // 1–14 and the lower fill starts at 16, so the line stays visible between
                    // them.
                    using (Pen separator = new Pen(Color.FromArgb(205, 219, 238)))
                    {
                        g.DrawLine(separator, rect.Left, rect.Top + rect.Height / 2,
                                   rect.Right, rect.Top + rect.Height / 2);
                    }

                    using (Pen borderPen = new Pen(Color.FromArgb(141, 174, 217)))
                    {
                        g.DrawRectangle(borderPen, rect);
                    }

                    // The halves stay one pixel inside the border drawn just above, so the
                    // gradients do not paint over it.
                    Rectangle rHighlightUp = new Rectangle(rect.Left + 1, rect.Top + 1,
                                                           rect.Width - 2, rect.Height / 2 - 1);
                    Rectangle rHighlightDown = new Rectangle(rect.Left + 1, rect.Top + rect.Height / 2 + 1,
                                                         rect.Width - 1, rect.Height / 2 - 1);

                    using (LinearGradientBrush highlightBrush1 = new LinearGradientBrush(
                        rHighlightUp, Color.FromArgb(228, 236, 246), Color.FromArgb(214, 226, 241),
                        LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(highlightBrush1, rHighlightUp);
                    }

                    using (LinearGradientBrush highlightBrush2 = new LinearGradientBrush(
                        rHighlightDown, Color.FromArgb(194, 212, 235), Color.FromArgb(208, 222, 239),
                        LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(highlightBrush2, rHighlightDown);
                    }

                    // When selected, warm gradients are laid over both halves and the border is
                    // redrawn in orange.
                    if (selected)
                    {
                        // highlighted header

                        // inner header shadow - highlight
                        rHighlightUp.Inflate(-rHighlightUp.Width / 4 + 1, 1);
                        // With rect (0, 0, 100, 30) the upper half is (1, 1, 98, 14). The inflate
                        // narrows it to width 52, and this offset moves it back to x = 1, y = 1
                        // with height 16.
                        rHighlightUp.Offset(rect.Left - rHighlightUp.Left + 1, 1);
                        // The brush gets a rectangle one pixel wider on each side than the area
                        // then filled, so the fill lies wholly inside the gradient's span.
                        rHighlightUp.Inflate(1, 0);

                        using (LinearGradientBrush highlightBrush2 = new LinearGradientBrush(
                            rHighlightUp, Color.FromArgb(247, 207, 114), Color.FromArgb(251, 230, 148),
                            LinearGradientMode.Horizontal))
                        {
                            rHighlightUp.Inflate(-1, 0);
                            g.FillRectangle(highlightBrush2, rHighlightUp);
                        }

                        // This moves the band to end at rect.Right. In the 100-wide example it
                        // runs from x = 48 to 100, with its gradient mirrored from the left band.
                        rHighlightUp.Offset(rect.Right - rHighlightUp.Right, 0);
                        rHighlightUp.Inflate(1, 0);

                        using (LinearGradientBrush highlightBrush2 = new LinearGradientBrush(
                            rHighlightUp, Color.FromArgb(251, 230, 148), Color.FromArgb(247, 207, 114),
                            LinearGradientMode.Horizontal))
                        {
                            rHighlightUp.Inflate(-1, 0);
                            g.FillRectangle(highlightBrush2, rHighlightUp);
                        }

                        // The half-transparent orange line marks the bottom edge of the upper
                        // bands, at y = 16 in the example.
                        using (Pen borderPen3 = new Pen(Color.FromArgb(128, 240, 154, 30)))
                        {
                            g.DrawLine(borderPen3, rect.Left, rHighlightUp.Bottom - 1,
                                                   rect.Right, rHighlightUp.Bottom - 1);
                        }

                        // The band shrinks by one row, then moves down by its height plus one into
                        // the lower half for the diagonal fills.
                        rHighlightUp.Inflate(0, -1);
                        rHighlightUp.Offset(0, rHighlightUp.Height + 1);

                        using (LinearGradientBrush highlightBrush2 = new LinearGradientBrush(
                            rHighlightUp, Color.FromArgb(240, 157, 33), Color.FromArgb(250, 226, 142),
                            LinearGradientMode.BackwardDiagonal))
                        {
                            g.FillRectangle(highlightBrush2, rHighlightUp);
                        }

                        // After filling the right part, the band is moved back to x = rect.Left +
                        // 1 to fill the left part with the opposite diagonal.
                        rHighlightUp.Offset(rect.Left - rHighlightUp.Left + 1, 0);

                        using (LinearGradientBrush highlightBrush2 = new LinearGradientBrush(
                            rHighlightUp, Color.FromArgb(240, 157, 33), Color.FromArgb(250, 226, 142),
                            LinearGradientMode.ForwardDiagonal))
                        {
                            g.FillRectangle(highlightBrush2, rHighlightUp);
                        }

                        // The orange border is drawn last so that it covers the band edges on the
                        // outer rows.
                        using (Pen borderPen4 = new Pen(Color.FromArgb(238, 147, 17)))
                        {
                            g.DrawRectangle(borderPen4, rect);
                        }
                    }

                    // This hint stays set on the caller's Graphics after the method returns.
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                    // draw the text
                    rect.Offset(2, 1);
                    // The text box moves 2 px right and 1 px down. rect is a struct parameter, so
                    // the caller's rectangle is unchanged.
                    using (Font fuente = new Font("Segoe UI", 14))
                    {
                        g.DrawString(Caption, fuente, SystemBrushes.WindowText, rect, sf);
                    }
                }
            }
        }
        /// <summary>
        /// A pressed button ignores the given colours and uses LightGray on White. Modifier swaps
        /// which edges are lightened and which are darkened, so the bevel turns from raised to
        /// sunken.
        /// </summary>
        public void DrawFlatButton(string Text, TextAllign textAllign, int Margin, Point P, int Width, int Height, Color FaceColor, Color ForeColor,
        Font ButtonFont, int Border, bool MouseDown, int Shadow, Graphics g)
        {
            int Modifier = 1;

            if (!MouseDown)
            {
                Modifier = 1;
            }
            else
            {
                Modifier = -1;
                FaceColor = Color.LightGray;
                ForeColor = Color.White;
            }

            // Face (100, 150, 200) with Shadow 30, not pressed, gives top-left (130, 180, 230) and
            // bottom-right (70, 120, 170). Pressed on LightGray (211, 211, 211), top-left is 181
            // and bottom-right 241 on every channel.
            Color Color1 = GetAdjustedColor(FaceColor, Shadow, 1 * Modifier);
            Color Color2 = GetAdjustedColor(FaceColor, Shadow, -1 * Modifier);

            SolidBrush ButtonFace = new SolidBrush(FaceColor);

            g.FillRectangle(ButtonFace, P.X, P.Y, Width, Height);

            Pen TopLeft = new Pen(Color1, Border);
            Pen BottomRight = new Pen(Color2, Border);

            // The bottom and right edges are drawn one pixel inside the filled area. The right
            // edge is drawn last, so it covers the end of the top edge.
            g.DrawLine(TopLeft, P, new Point(P.X, P.Y + Height));
            g.DrawLine(BottomRight, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));

            g.DrawLine(TopLeft, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            g.DrawLine(BottomRight, new Point(P.X + Width - 1, P.Y), new Point(P.X + Width - 1, P.Y + Height));

            SizeF stringSize = new SizeF();

            stringSize = g.MeasureString(Text, ButtonFont);
            // Margin moves only the caption's left edge. Its right edge stays at P.X + Width. P is
            // a struct, so the caller's point is not changed.
            P.X = P.X + Margin;
            Width -= Margin;
            // Any value outside the three enum members draws no text.
            switch (textAllign)
            {
                case TextAllign.Left:
                    DrawCaption(g, Text, ButtonFont, ForeColor,
                                new Rectangle(P, new Size(Width, Height)),
                                StringAlignment.Near, StringAlignment.Center);
                    break;
                case TextAllign.Middle:
                    DrawCaption(g, Text, ButtonFont, ForeColor,
                                new Rectangle(P, new Size(Width, Height)),
                                StringAlignment.Center, StringAlignment.Center);
                    break;
                case TextAllign.Right:
                    DrawCaption(g, Text, ButtonFont, ForeColor,
                                new Rectangle(P, new Size(Width, Height)),
                                StringAlignment.Far, StringAlignment.Center);
                    break;
            }
        }
        /// <summary>
        /// The text is placed inside Rect by the two alignments. Wrapping is left at the
        /// StringFormat default.
        /// </summary>
        public void DrawCaption(Graphics g, string Text, Font CaptionFont, Color CaptionColor, Rectangle Rect, StringAlignment HAlign, StringAlignment VAlign)
        {
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = HAlign;
            stringFormat.LineAlignment = VAlign;

            SolidBrush CaptionBrush = new SolidBrush(CaptionColor);

            g.DrawString(Text, CaptionFont, CaptionBrush, Rect, stringFormat);
        }
        /// <summary>
        /// The same offset is added to R, G and B, and each channel is clamped to 0–255. For
        /// example (250, 10, 128) with 20 and depth 1 gives (255, 30, 148), and with depth −1 gives
        /// (230, 0, 108). The result is fully opaque whatever the input alpha.
        /// </summary>
        public Color GetAdjustedColor(Color color, int AdjustmentValue, int Depth)
        {
            int r = color.R + (AdjustmentValue * Depth);
            int g = color.G + (AdjustmentValue * Depth);
            int b = color.B + (AdjustmentValue * Depth);

            if (r < 0) r = 0;
            if (g < 0) g = 0;
            if (b < 0) b = 0;

            if (r > 255) r = 255;
            if (g > 255) g = 255;
            if (b > 255) b = 255;

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// DrawPanel works like DrawFlatButton with these differences: a pressed panel keeps its
        /// own colours, there is no margin, and the text is always centred.
        /// </summary>
        public void DrawPanel(string Text, Point P, int Width, int Height, Color FaceColor, Color ForeColor,
        Font ButtonFont, int Border, bool MouseDown, int Shadow, Graphics g)
        {
            int Modifier = 1;
            if (!MouseDown)
            {
                Modifier = 1;
            }
            else
            {
                Modifier = -1;
            }
            // Only the bevel colours change with MouseDown here. The face fill stays FaceColor.
            Color Color1 = GetAdjustedColor(FaceColor, Shadow, 1 * Modifier);
            Color Color2 = GetAdjustedColor(FaceColor, Shadow, -1 * Modifier);
            SolidBrush ButtonFace = new SolidBrush(FaceColor);
            g.FillRectangle(ButtonFace, P.X, P.Y, Width, Height);
            Pen TopLeft = new Pen(Color1, Border);
            Pen BottomRight = new Pen(Color2, Border);
            // Only the left, bottom and top edges are drawn, so the panel has no right bevel line.
            g.DrawLine(TopLeft, P, new Point(P.X, P.Y + Height));
            g.DrawLine(BottomRight, new Point(P.X, P.Y + Height - 1), new Point(P.X + Width, P.Y + Height - 1));
            g.DrawLine(TopLeft, new Point(P.X, P.Y), new Point(P.X + Width, P.Y));
            SizeF stringSize = new SizeF();

            stringSize = g.MeasureString(Text, ButtonFont);
            DrawCaption(g, Text, ButtonFont, ForeColor,
                                        new Rectangle(P, new Size(Width, Height)),
                                        StringAlignment.Center, StringAlignment.Center);
        }

        #endregion
    }
}
