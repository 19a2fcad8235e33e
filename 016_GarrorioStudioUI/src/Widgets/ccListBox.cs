/*
 * A list box that draws its items and its empty background with gradients taken from its Theme.
 * OnDrawItem paints each row, WndProc takes over background erasing, and OnFontChanged keeps the
 * row height matched to the font. The selection methods find an item by reading an integer "Id"
 * property through GeneralUtils.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Draroria.Empire.Utility;
using System.Collections;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Themes;
using System.ComponentModel;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccListBox : ListBox
    {
       #region Fields

        ccPainter painter = new ccPainter();
        Color gradientColor1 = Color.FromArgb(255, 192, 192);
        Color gradientColor2 = Color.FromArgb(192, 0, 0);

        /// <summary>
        /// Every colour used in drawing comes from this theme, which starts as DefaultWorkAreaTheme
        /// until the Theme property replaces it.
        /// </summary>
        Theme theme = new DefaultWorkAreaTheme();

        #endregion

        public ccListBox()
        {
            InitializeComponent();
            // OwnerDrawFixed makes the list call OnDrawItem for every row, with all rows sharing
            // ItemHeight.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        #region Properties

        public Theme Theme
        {
            get { return theme; }
            set { theme = value; }
        }

        public Color GradientColor1
        {
            get
            {
                return gradientColor1;
            }
            set
            {
                gradientColor1 = value;  Invalidate();
            }
        }

        public Color GradientColor2
        {
            get
            {
                return gradientColor2;
            }
            set
            {
                gradientColor2 = value;  Invalidate();
            }
        }

        #endregion

        #region Events
        #region Overrides

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
             // With no items nothing is drawn here, and an index of -1 is skipped because there is
             // no item to render.
             if ( this.Items.Count > 0 )
             {            
                 bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;

                 if ( e.Index >= 0 ) 
                 {
                     Color color = this.theme.ForeColor;
                 
                     if ( selected )
                     {
                         color = this.theme.SelForeColor;                        
                         // Selected rows get an embossed gradient in the selection colours, while
                         // other rows get the plain background gradient at angle 0.
                         painter.PaintEmbossGradient(e.Graphics, e.Bounds, Theme.SelBackColor1, Theme.SelBackColor2);
                     }
                     else
                     {
                         painter.PaintGradient(e.Graphics, e.Bounds, theme.BackColor1, theme.BackColor2, 0);
                     }

                     // Text is drawn after the background so it sits on top of it. The selected
                     // flag is passed along so the painter can treat selected rows differently.
                     painter.DrawTextForListBoxItem(e, this, selected);

                     // A one-pixel border in the theme border colour outlines each row's bounds.
                     Pen border = new Pen(this.Theme.BorderColor);

                     border.Width = 1.0f;

                     e.Graphics.DrawRectangle( border, e.Bounds ); 
                }
             }
        }

        protected override void WndProc(ref Message m)
        {
            // if it is the background message for the list box
            if ( m.Msg == 0x14 )  
            {
                Graphics graphics = Graphics.FromHdc(m.WParam);

                painter.PaintGradient(graphics, this.ClientRectangle, theme.BackColor1, theme.BackColor2, 0);
            }
            else
            {    
                base.WndProc(ref m);        
            } 
        }

        protected override void OnFontChanged(EventArgs e)
        {
            // Rows are fixed height, so ItemHeight follows the font to fit one line of text. It is
            // set before the base call so handlers already see the new height.
            this.ItemHeight = this.Font.Height;
            base.OnFontChanged(e);
        }
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Selects the first item whose Id equals the entity's Id and returns true, or returns
        /// false if there is no match or the entity has no Id. For example, an entity with Id 7 and
        /// items with Ids 3 and 7 give SelectedIndex 1 and true.
        /// </summary>
        public bool SetSelectionByEntity(object entity)
        {
            object pValue = GeneralUtils.GetPropertyValue(entity, "Id");
            if (pValue != null)
            {
                int i = 0;
                // Unboxing needs the Id to be a boxed int exactly; any other numeric type throws
                // here.
                int Id = (int)pValue;
                
                foreach (object obj in this.Items)
                {
                    pValue = GeneralUtils.GetPropertyValue(obj, "Id");
                    if (pValue != null && (int)pValue == Id)
                    {
                        this.SelectedIndex = i;
                        return true;
                    }
                    i++;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same scan as SetSelectionByEntity but takes the id directly. Items without an
        /// Id are skipped, and the index counter still advances past them.
        /// </summary>
        public bool SetSelectionById(int id)
        {
            int i = 0;
            foreach (object obj in this.Items)
            {
                object pValue = GeneralUtils.GetPropertyValue(obj, "Id");
                if (pValue != null && (int)pValue == id)
                {
                    this.SelectedIndex = i;
                    return true;
                }
                i++;
            }
            return false;
        }

        /// <summary>
        /// Filling is delegated to GeneralUtils.ListBox_Fill with the list and any leading
        /// FirstItems.
        /// </summary>
        public void RefreshItems(IList list, params string[] FirstItems)
        {            
            GeneralUtils.ListBox_Fill(this, list, FirstItems);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

    }
}
