/*
 * Holds the look of a themed control as a serializable bag of settings. There are three colour
 * sets: normal, selected and hover. Each set has two background colours, a fore colour, a glow
 * colour and an optional background bitmap. A draw-type value, a gradient angle, a border colour
 * and a mask bitmap go with them. Theme only stores these values, and code that paints controls
 * reads them. DefaultButtonTheme is a subclass whose constructor fills in a ready-made button
 * look.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Garrorio.Studio.UI.Themes
{

    /// <summary>
    /// [Serializable] makes binary serialization include every private field, the bitmaps as well
    /// as the colours.
    /// </summary>
    [Serializable]
    public class Theme
    {
        #region Member Variables
        private Color backColor1;
        private Color backColor2;
        private Color foreColor ;

        private Color selBackColor1;
        private Color selBackColor2;
        private Color selForeColor  ;

        private Color glassyGlowColor;
        private Color selglassyGlowColor;
        private Color hoverglassyGlowColor;


        /// <summary>
        /// Read and written through HasHoverEffects, so that property, not a field with a matching
        /// name, is what switches the hover colour set on.
        /// </summary>
        private bool hasHoverColors;
  

        private Color hoverBackColor1;
        private Color hoverBackColor2;
        private Color hoverForeColor;
        

        private Color borderColor;
        /// <summary>
        /// Separate from GridTheme's header colour, so a header can take its 3D fore colour from
        /// either object.
        /// </summary>
        private Color header3DForeColor;

        /// <summary>
        /// Holds the ThemeDrawType that tells the painting code how to fill the background from the
        /// colours, textures and mask below.
        /// </summary>
        private ThemeDrawType bgDrawType;
        private Bitmap backTexture;
        private Bitmap selBackTexture;
        private Bitmap hoverBackTexture;
        private Bitmap mask;

        /// <summary>
        /// A plain int with no range check in the setter, so any value is stored as given.
        /// </summary>
        private int gradientAngle;
        #endregion 

        #region Public Properties

        public Color HoverBackColor1
        {
            get { return hoverBackColor1 ; }
            set { hoverBackColor1  = value; }
        }

        /// <summary>
        /// The name differs from its backing field hasHoverColors; both refer to the same flag.
        /// </summary>
        public bool HasHoverEffects
        {
            get { return hasHoverColors; }
            set { hasHoverColors = value; }
        }

        public Color HoverBackColor2
        {
            get { return hoverBackColor2; }
            set { hoverBackColor2 = value; }
        }

        public Color HoverForeColor
        {
            get { return hoverForeColor; }
            set { hoverForeColor = value; }
        }

        public Color Header3DForeColor
        {
            get { return header3DForeColor; }
            set { header3DForeColor = value; }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        /// <summary>
        /// BackColor1 and BackColor2 are the pair used for the normal background; the Sel and Hover
        /// pairs mirror them for the other states.
        /// </summary>
        public Color BackColor1
        {
            get { return backColor1 ; }
            set { backColor1  = value; }
        }

        public Color BackColor2
        {
            get { return backColor2 ;}
            set { backColor2  = value; }
        }

        public Color ForeColor
        {
            get { return foreColor ; }
            set { foreColor  = value; }
        }

        public Color SelBackColor1
        {
            get { return selBackColor1; }
            set { selBackColor1 = value; }
        }

        public Color SelBackColor2
        {
            get { return selBackColor2 ; }
            set { selBackColor2  = value; }
        }

        public Color SelForeColor
        {
            get {return                selForeColor  ; }
            set { selForeColor   =    value;  }
        }

        public Color GlassyGlowColor
        {
            get { return glassyGlowColor; }
            set { glassyGlowColor = value; }
        }

        public Color SelGlassyGlowColor
        {
            get { return selglassyGlowColor; }
            set { selglassyGlowColor = value; }
        }

        public Color HoverGlassyGlowColor
        {
            get { return hoverglassyGlowColor; }
            set { hoverglassyGlowColor = value; }
        }

        public ThemeDrawType BackgroundDrawingType
        {
            get { return bgDrawType; }
            set { bgDrawType = value; }
        }

        /// <summary>
        /// The three texture properties store the Bitmap reference they are given, so the caller
        /// and the theme share one image object.
        /// </summary>
        public Bitmap BackgroundTexture
        {
            get { return backTexture; }
            set { backTexture = value; }
        }

        public Bitmap SelBackgroundTexture
        {
            get { return selBackTexture; }
            set { selBackTexture = value; }
        }

        public Bitmap HoverBackgroundTexture
        {
            get { return hoverBackTexture; }
            set { hoverBackTexture = value; }
        }

        /// <summary>
        /// Drawn over the gradient by the Norton drawing type; its top-left pixel's colour is
        /// transparent.
        /// </summary>
        public Bitmap Mask
        {
            get { return mask; }
            set { mask = value; }
        }

        public int GradientAngle
        {
            get { return gradientAngle; }
            set { gradientAngle = value; }
        }

        #endregion
    }

    /// <summary>
    /// A preset theme: creating it is enough, and no properties need to be set afterwards.
    /// </summary>
    [Serializable]
    public class DefaultButtonTheme : Theme
    {
        public DefaultButtonTheme()
        {
            // Hover is turned off here, so the hover colours keep their default empty Color
            // values.
            HasHoverEffects = false;
            BackColor1 = Color.FromArgb(137, 154, 169);
            BackColor2 = Color.FromArgb(235, 237, 247);
            ForeColor = Color.White;

            // Color is a struct, so these lines copy the current values; changing BackColor1 or
            // BackColor2 later does not change the selected colours.
            SelBackColor2 = BackColor2;
            SelBackColor1 = BackColor1;
            // Because the selected colours equal the normal ones, a selected button looks the same
            // as an unselected one.
            SelForeColor = ForeColor;

            BorderColor = Color.White;
        }
    }

}
