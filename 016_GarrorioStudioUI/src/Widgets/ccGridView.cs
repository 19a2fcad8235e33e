/*
 * A read-only, full-row-select DataGridView that is filled from an IList by RefreshRows instead of
 * data binding, paints its cells itself from a GridTheme, and turns clicks into entity-level
 * events. RefreshRows writes each entity's column values by reflection on each column's
 * DataPropertyName, stores the entity's id in the row Tag and keeps the list, so later clicks map
 * a row index back to List[rowIndex]; rows past the list are untagged padding or empty rows.
 * Painting relies on RowPrePaint running before a row's cells: it records ActiveRowIndex and draws
 * the selected-row gradient under the cell text. A row-header click raises OnDeleteRow, an
 * entity-cell click raises OnSelectRowEntity and then asks OnCanEditCell whether to open a
 * built-in editor or hand the edit to OnEditCell, and a click on an empty row raises
 * OnSelectEmptyRow.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets.Core;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Exceptions;
using Garrorio.Studio.UI.Widgets.Resources;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Themes;


namespace Garrorio.Studio.UI.Widgets
{
    public class ccGridView : DataGridView
    {      
        /// <summary>
        /// Shared painter for the backgrounds, text and images of all cells.
        /// </summary>
        ccPainter painter = new ccPainter();
  
        /// <summary>
        /// The list last passed to RefreshRows; row i for i &lt; List.Count shows List[i], which is
        /// how clicks and editors find an entity from a row index, and click handling does nothing
        /// while it is null.
        /// </summary>
        IList List;
        Font CellFont = new Font("Calibri", 12, FontStyle.Bold);
        int rowHeight = 32;
        /// <summary>
        /// Name of the entity property whose value goes into each row's Tag; the value "this"
        /// stores the entity itself (see GetValue).
        /// </summary>
        string idProperty = "Id";
        int minRows;
        GridTheme theme = new DefaultGridTheme();
        Color headerGradientColor1 = ColorConstants.DarkBlue;
        Color headerGradientColor2 = ColorConstants.LightBlue;
        int headerGradientAngle = 90;
        /// <summary>
        /// When true, RefreshRows keeps at least one untagged row after the data, so there is a row
        /// whose click raises OnSelectEmptyRow.
        /// </summary>
        bool emptyRowRequired = true;
        bool rowHeaderClicked;

        public delegate void OnDeleteRowEventHandler(object sender, OnDeleteRowEventArgs e);
        public delegate void OnSelectEntityRowEventHandler(object sender, OnSelectEntityRowEventArgs e);
        public delegate void OnSelectEmptyRowEventHandler(object sender, OnSelectEmptyRowEventArgs e);
        public delegate void OnCanEditCellEventHandler(object sender, OnCanEditCellEventArgs e);
        public delegate void OnEditCellEventHandler(object sender, OnEditCellEventArgs e);
        public delegate void OnEntityModifiedEventHandler(object sender, OnEntityModifiedEventArgs e);

        public event OnDeleteRowEventHandler OnDeleteRow;
        public event OnSelectEntityRowEventHandler OnSelectRowEntity;
        public event OnSelectEmptyRowEventHandler OnSelectEmptyRow;
        public event OnCanEditCellEventHandler OnCanEditCell;
        public event OnEditCellEventHandler OnEditCell;
        public event OnEntityModifiedEventHandler OnEntityModified;


        /// <summary>
        /// Raising the value pads the grid at once with untagged rows; lowering it removes none,
        /// and passing null skips the trailing-empty-row check.
        /// </summary>
        public int MinimumRows
        {
            get { return minRows; }
            set
            {
                minRows = value;
                EnsureMinimumRows(null);
            }
        }

        public string IdProperty
        {
            get { return idProperty; }
            set { idProperty = value; }
        }


        private IContainer components = null;   
        bool hideDeleteIcon;

        /// <summary>
        /// Only hides the delete image on row headers; a row-header click still raises OnDeleteRow.
        /// </summary>
        public bool HideDeleteIcon
        {
            get { return hideDeleteIcon; }
            set { hideDeleteIcon = value; }
        }
      

        /// <summary>
        /// Built-in editing, adding, deleting and row resizing are all off, because rows come only
        /// from RefreshRows and edits go through the dialogs in CheckAndShowEditor; the handlers
        /// hooked below carry the painting and click handling.
        /// </summary>
        public ccGridView()
        {
            InitializeComponent();
            AllowUserToDeleteRows = false;
            AllowUserToAddRows = false;
            AllowUserToResizeRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ReadOnly = true;
            MultiSelect = false;
            RowHeadersVisible = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = ColorConstants.BackColor;
            ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 14, FontStyle.Bold);
            ColumnHeadersDefaultCellStyle.BackColor = ColorConstants.BackColor;
            ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            DefaultCellStyle.Font = new Font("Verdana", 18, FontStyle.Regular);
            DefaultCellStyle.ForeColor = System.Drawing.Color.Navy; 

            CellPainting += new DataGridViewCellPaintingEventHandler(CellPaintingEvent);
            RowPrePaint += new DataGridViewRowPrePaintEventHandler(RowPrePaintEvent);
            CellClick += new DataGridViewCellEventHandler(CellClickEvent);
            MouseClick += new MouseEventHandler(MouseClickEvent);
            DataError += new DataGridViewDataErrorEventHandler(DataErrorEvent);
        }

        /// <summary>
        /// Attaching any DataError handler keeps DataGridView from showing its own error dialog, so
        /// value errors are dropped silently.
        /// </summary>
        private void DataErrorEvent(object sender, DataGridViewDataErrorEventArgs e)
        {
          
        }

        /// <summary>
        /// Any DataSource assignment throws, because rows, Tags and List must be filled together by
        /// RefreshRows.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            throw new NotToSetDataSourceException();
        }

        public Color HeaderGradientColor1
        {
            get { return headerGradientColor1; }
            set { headerGradientColor1 = value; }
        }

        public Color HeaderGradientColor2
        {
            get { return headerGradientColor2; }
            set { headerGradientColor2 = value; }
        }

        /// <summary>
        /// Angle passed to the painter together with Theme.HeaderTheme when header cells are
        /// painted.
        /// </summary>
        public int HeaderGradientAngle
        {
            get { return headerGradientAngle; }
            set { headerGradientAngle = value; }
        }

        /// <summary>
        /// Passed to the painter when Image values are drawn in image columns.
        /// </summary>
        bool imageTransparentDrawing = false;
        public bool ImageTransparentDrawing
        {
            get { return imageTransparentDrawing; }
            set { imageTransparentDrawing = value; }
        }

        public bool EmptyRowRequired
        {
            get { return emptyRowRequired; }
            set { emptyRowRequired = value; }
        }
  
        private void CellPaintingEvent(object sender, DataGridViewCellPaintingEventArgs e)
        {
            bool isSelected = ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected);
            if (this.GridMode == GridMode.View) isSelected = false; //for Selection has problem tries  to check exception

            // Row index -1 is the column header row, including the top-left corner cell when
            // ColumnIndex is also -1; it gets a themed background, 3D caption text and a 1-pixel
            // WhiteSmoke frame.
            if (e.RowIndex == -1)
            {
                painter.PaintBackground(
                        this,
                        e.Graphics,
                        e.CellBounds,
                        Theme.HeaderTheme,
                        WidgetState.Normal, HeaderGradientAngle);

                string str = string.Empty;
                if (e.Value != null) str = e.Value.ToString();
                painter.DrawAligned3dText(e.CellBounds, e.Graphics,
                    str,
                    GetHorizontalAlignment(GetContentAlignment(e.ColumnIndex)),
                    ColumnHeadersDefaultCellStyle.Font,
                    theme.Header3dForeColor,
                    theme.HeaderTheme.ForeColor);
                Pen p = new Pen(System.Drawing.Color.WhiteSmoke);
                p.Width = 1;
                // The frame is one pixel smaller so its right and bottom edges fall inside the
                // cell; a 100x30 cell gets a 99x29 rectangle.
                e.Graphics.DrawRectangle(p, new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - 1, e.CellBounds.Height - 1));
                // Handled keeps the default painting from drawing over this.
                e.Handled = true;                
            }
            else
            {
                // Selected cells skip the background, so the gradient drawn across the row in
                // RowPrePaintEvent stays visible under the text.
                if (!isSelected)
                {
                    painter.PaintNormal(e.Graphics, e.CellBounds, Theme.CellTheme.BackColor1);
                    Pen p1 = new Pen(Theme.CellTheme.BorderColor);
                    p1.Width = 1;
                    e.Graphics.DrawRectangle(p1, e.CellBounds);
                }

                // Column -1 is the row header; the delete image marks only rows with a Tag, that
                // is entity rows, never padding or empty rows.
                if (e.ColumnIndex == -1 && Rows[e.RowIndex].Tag != null && !HideDeleteIcon)
                    painter.DrawImage(e.Graphics, e.CellBounds,
                        GridViewResources.DeleteItemOnGrid,
                        true);

                if (e.ColumnIndex >= 0)
                {
                    // Each column type has its own drawing; a column of any other type shows only
                    // the background.
                    if (Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
                    {
                        string str = string.Empty;
                        if (e.Value != null) str = e.Value.ToString();


                        DrawText(e, isSelected, str);
                    }
                    else if (Columns[e.ColumnIndex] is DataGridViewImageColumn)
                    {
                        DrawImage(e, isSelected);
                    }
                    else if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                    {
                        // The value is cast to bool, so a checkbox cell must hold a bool or null;
                        // null draws no image.
                        if (e.Value != null)
                        {
                            bool vc = (bool)e.Value;
                            Image img = GridViewResources.UnChecked;
                            if (vc) img = GridViewResources.Checked;
                            painter.DrawImageForGridCell(e.Graphics, e.CellBounds, img,
                                System.Windows.Forms.HorizontalAlignment.Center, false);
                        }
                    }
                }
                // Body cells are always marked handled, so the default cell drawing never runs.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Header cells (index -1) count as MiddleLeft; other cells use their column's default
        /// alignment.
        /// </summary>
        private DataGridViewContentAlignment GetContentAlignment(int ix)
        {
            if (ix > -1) return Columns[ix].DefaultCellStyle.Alignment;
            return DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Draws an Image value with the column's alignment and a border, draws a string value as
        /// text, and otherwise draws nothing; the result says whether anything was drawn.
        /// </summary>
        private bool DrawImage(DataGridViewCellPaintingEventArgs e, bool Selected)
        {
            if (e.Value == null) return false;

            if (e.Value is Image)
            {
                DataGridViewImageColumn c = Columns[e.ColumnIndex] as DataGridViewImageColumn;
                painter.DrawImageForGridCell(e.Graphics, e.CellBounds, e.Value as Image,
                     GetHorizontalAlignment(c.DefaultCellStyle.Alignment), ImageTransparentDrawing);
                e.Graphics.DrawRectangle(new Pen(Theme.CellTheme.BorderColor),
                    new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height));

                return true;
            }
            else if (e.Value is string)
            {
                DrawText(e, Selected, e.Value.ToString());
                return true;
            }

            return false;
        }

        /// <summary>
        /// Lets a handler change the text colour per cell: the colour starts as the theme's normal
        /// or selected fore colour and comes back through the ref parameter.
        /// </summary>
        public delegate void GetForeColorDelegate(int RowIndex, int ColumnIndex, object entity, ref Color Forecolor);
        public event GetForeColorDelegate OnGetForeColor;

        private void DrawText(DataGridViewCellPaintingEventArgs e, bool Selected, string text)
        {
            Color fore = Theme.CellTheme.ForeColor;
            if (Selected) fore = Theme.CellTheme.SelForeColor;
            // ActiveRowIndex is the row set by RowPrePaintEvent, which runs before that row's
            // cells are painted; the object passed is the row Tag, i.e. the id value from
            // RefreshRows, or null for untagged rows.
            if (OnGetForeColor != null) OnGetForeColor(ActiveRowIndex, e.ColumnIndex, this.Rows[ActiveRowIndex].Tag, ref fore);

            painter.DrawAlignedText(
                e.CellBounds,
                e.Graphics,
                text,
                GetHorizontalAlignment(GetContentAlignment(e.ColumnIndex)),
                DefaultCellStyle.Font,
                fore);
        }

        /// <summary>
        /// Maps the nine content alignments to three by their column part: TopRight, MiddleRight
        /// and BottomRight all give Right, while the left ones, NotSet and any other value give
        /// Left.
        /// </summary>
        private System.Windows.Forms.HorizontalAlignment GetHorizontalAlignment(DataGridViewContentAlignment al)
        {
            switch (al)
            {
                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.TopLeft:
                    break;
                case DataGridViewContentAlignment.BottomRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.TopRight:
                    return System.Windows.Forms.HorizontalAlignment.Right;
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.TopCenter:
                  return System.Windows.Forms.HorizontalAlignment.Center;
                default:
                    break;
            }

            return System.Windows.Forms.HorizontalAlignment.Left;
        }
        /// <summary>
        /// Row currently being painted, set at the start of each row's painting and read while its
        /// cells are drawn.
        /// </summary>
        int ActiveRowIndex;
        
        private void RowPrePaintEvent(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            ActiveRowIndex = e.RowIndex;
            bool isSelected = ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected);
           
            if (this.GridMode == GridMode.View) isSelected = false; //for Selection has problem tries  to check exception

            // The selected row's emboss gradient is drawn across the whole row first, and the cell
            // painting then adds text and images on top of it.
            if (isSelected)
                painter.PaintEmbossGradientWithBorder(e.Graphics, e.RowBounds,
                    Theme.CellTheme.SelBackColor1,
                    Theme.CellTheme.SelBackColor2,
                    Theme.CellTheme.BorderColor);
        }

        /// <summary>
        /// Needs a selected row, since indexing an empty SelectedRows throws; with MultiSelect off,
        /// index 0 is the only selection, and IsSelectedRowValid can be checked first.
        /// </summary>
        public int GetSelectedRowIndex()
        {
            return SelectedRows[0].Index;
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);

            // Rows are added one at a time by Rows.Add() in this class, so each new row gets
            // RowHeight.
            Rows[e.RowIndex].Height = this.RowHeight;
        }

        /// <summary>
        /// Setting it resizes every existing row; rows added later get the height in OnRowsAdded.
        /// </summary>
        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                foreach (DataGridViewRow r in Rows)
                    r.Height = value;
            }
        }

        /// <summary>
        /// Rebuilds the grid from list: it clears all rows, adds one row per entity, tags it with
        /// the id value and fills its cells, then pads to MinimumRows and adds the trailing empty
        /// row. Row order matches list order, and click handling relies on that.
        /// </summary>
        public void RefreshRows(IList list)
        {
            List = list;
            Rows.Clear();
            foreach (object entity in list)
            {
                int ix = Rows.Add();                
                Rows[ix].Tag = GetValue(entity, IdProperty);
                // A non-null entity must yield a non-null id, because a null Tag is what marks
                // padding and empty rows.
                if (entity != null && Rows[ix].Tag == null)
                    throw new IdColumnInvalidException();
                RefreshRow(Rows[ix], entity);
            }

            EnsureMinimumRows(list);
            // .NET makes the first row current once rows are added; Mono does not before the grid
            // is shown, so it is made current here.
            if (CurrentCell == null && Rows.Count > 0)
                foreach (DataGridViewCell cell in Rows[0].Cells)
                    if (cell.Visible) { CurrentCell = cell; break; }
        }
    
        /// <summary>
        /// Fills the cells by column index, reading for each column the entity property named by
        /// its DataPropertyName.
        /// </summary>
        private void RefreshRow(DataGridViewRow row, object entity)
        {
            foreach (DataGridViewColumn column in Columns)
            {
                row.Cells[column.Index].Value =
                    GetValue(entity, column.DataPropertyName);
            }
        }

        private object GetValue(object entity, string Property)
        {
            // "this" maps to the entity itself, so a column or IdProperty set to "this" shows or
            // tags the whole object.
            if (Property == "this") return entity;

            return GeneralUtils.GetPropertyValue(entity, Property);
        }

        private void SetValue(object entity, string Property, object Value)
        {
            GeneralUtils.SetPropertyValue(entity, Property, Value);
        }

        /// <summary>
        /// Example: MinimumRows 5 and a 3-item list give 3 entity rows plus 2 untagged padding
        /// rows, and since padding already counts as an empty row nothing more is added; a 6-item
        /// list gives 6 entity rows and, with EmptyRowRequired, a 7th empty row.
        /// </summary>
        private void EnsureMinimumRows(IList list)
        {
            int ix = Rows.Count;
            if (ix < MinimumRows)
            {
                for (int i = 1; i <= MinimumRows - ix; i++)
                    Rows.Add();
            }

            // The empty-row check runs only when a list is passed in from RefreshRows; the
            // MinimumRows setter passes null.
            if (list != null)
            {
                bool isEmptyRowExists = false;
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (Rows[i].Tag == null)
                        isEmptyRowExists = true;
                }

                if (!isEmptyRowExists && EmptyRowRequired) Rows.Add();
            }
        }

        public object GetSelectedRowTag()
        {
            return SelectedRows[0].Tag;
        }

        /// <summary>
        /// False when nothing is selected or when the selected row is untagged (a padding or empty
        /// row).
        /// </summary>
        public bool IsSelectedRowValid()
        {
            if (SelectedRows.Count == 0) return false;
            if (GetSelectedRowItem() == null) return false;

            return true;
        }

        /// <summary>
        /// Returns the selected row as an entity object
        /// </summary>
        /// <returns>Selected entity Object</returns>
        public object GetSelectedRowItem()
        {
            // Returns the row Tag, which RefreshRows sets to the IdProperty value; it is the
            // entity itself only when IdProperty is "this".
            if (SelectedRows.Count == 0) return null;

            return SelectedRows[0].Tag;
        }

        /// <summary>
        /// Sorting does nothing; reordered rows would no longer match List[rowIndex], which clicks
        /// and editing use.
        /// </summary>
        public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
        {
            
        }

        /// <summary>
        /// Mono raises no CellClick for a row-header cell, only MouseClick; .NET raises CellClick
        /// (left button only) and then MouseClick. So a left click on a row header is hit-tested
        /// here, unless its CellClick came just before.
        /// </summary>
        private void MouseClickEvent(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !rowHeaderClicked)
            {
                // The hit test gives the row under the pointer; the built event uses column -1, so
                // CellClickEvent treats it as a row-header click.
                HitTestInfo hit = HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader)
                    CellClickEvent(sender, new DataGridViewCellEventArgs(-1, hit.RowIndex));
            }
            // Reset so that the next click is judged on its own.
            rowHeaderClicked = false;
        }

        private void CellClickEvent(object sender, DataGridViewCellEventArgs e)
        {
            // Recorded so that the MouseClick following a row-header CellClick does not raise the
            // same click a second time.
            rowHeaderClicked = e.ColumnIndex == -1;
            // Mono raises CellClick before it selects the clicked row (.NET after), so the row is
            // selected here, before this and any later click handler reads the selection.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !Rows[e.RowIndex].Selected)
                CurrentCell = this[e.ColumnIndex, e.RowIndex];
            // In View mode a click only moves the selection; no entity events are raised.
            if (this.GridMode == GridMode.View) return;

            if (List != null)
            {
                // Rows below List.Count hold entities; rows from List.Count up are padding or
                // empty rows.
                if (e.RowIndex >= 0 && e.RowIndex < List.Count)
                {
                    if (e.ColumnIndex == -1)
                    {
                        // A row-header click means delete and stops here, with no selection or
                        // edit events.
                        DeleteColumnClicked(e);
                        return;
                    }
                    if (OnSelectRowEntity != null) EntityRowSelected(e);

                    // Cancel starts as true, so a handler must set it to false to open the
                    // built-in editor; left true, the edit is passed to OnEditCell instead.
                    if (OnCanEditCell != null && e.ColumnIndex < Columns.Count)
                    {
                        DataGridViewColumn column = Columns[e.ColumnIndex];
                        OnCanEditCellEventArgs canargs = new OnCanEditCellEventArgs();
                        canargs.ColumnIndex = e.ColumnIndex;
                        canargs.RowIndex = e.RowIndex;
                        canargs.Entity = List[e.RowIndex];
                        canargs.Cancel = true;
                        OnCanEditCell(this, canargs);

                        // The handler declined the built-in editor: OnEditCell, if attached, does
                        // the edit, and the row is redrawn from args.Entity only when the handler
                        // sets RefreshRow.
                        if (canargs.Cancel)
                        {
                            if (OnEditCell != null)
                            {
                                OnEditCellEventArgs args = new OnEditCellEventArgs();
                                args.ColumnIndex = e.ColumnIndex;
                                args.Entity = List[e.RowIndex];
                                args.RowIndex = e.RowIndex;
                                OnEditCell(this, args);

                                if (args.RefreshRow) RefreshRow(Rows[e.RowIndex], args.Entity);
                            }

                            return;
                        }

                        CheckAndShowEditor(e, column, canargs);
                    }
                }
                else if (e.RowIndex >= 0)
                {
                    if (OnSelectEmptyRow != null) SelectEmptyRow(e);
                }
            }
        }

        /// <summary>
        /// Picks an editor by canargs.EditorType, writes the result to the entity property behind
        /// the column, and on success redraws the row and raises OnEntityModified. The dialog title
        /// is "Enter " plus the header text, e.g. "Enter Name", and the starting value is read from
        /// the entity, not from the cell.
        /// </summary>
        private void CheckAndShowEditor(DataGridViewCellEventArgs e, DataGridViewColumn column, OnCanEditCellEventArgs canargs)
        {
            bool ret = false;
            string Caption = "Enter " + GetColumnCaption(e.ColumnIndex);
            object CellValue = GetCellValue(e.RowIndex, e.ColumnIndex);
            object outValue;
            string strRes = string.Empty;

            object entity = List[e.RowIndex];
            string PropertyName = Columns[e.ColumnIndex].DataPropertyName;
            // Editor types other than the five handled here throw ApplicationException.
            if (canargs.EditorType == InputType.General ||
               canargs.EditorType == InputType.String)
            {
                InputDialog dlg = new InputDialog();
                dlg.TitlePanel.Caption = Caption;
                ret = dlg.Execute(FormMode.Edit, CellValue, out outValue);
                // The text input is stored in its string form, whatever the property's type.
                if (ret)
                    GeneralUtils.SetPropertyValue(entity, PropertyName, outValue.ToString());
            }
            else if (canargs.EditorType == InputType.Integer)
            {
                NumberDialog dlg = new NumberDialog();
                // The current value is converted with GeneralUtils.Int to seed the dialog, and the
                // entered text is converted back the same way.
                ret = dlg.Execute(Caption, InputType.Integer, GeneralUtils.Int(CellValue).ToString(), out strRes);
                if (ret)
                    GeneralUtils.SetPropertyValue(entity, PropertyName, GeneralUtils.Int(strRes));
            }
            else if (canargs.EditorType == InputType.Double)
            {
                NumberDialog dlg = new NumberDialog();
                ret = dlg.Execute(Caption, InputType.Double, GeneralUtils.Dbl(CellValue).ToString(), out strRes);
                if (ret)
                    GeneralUtils.SetPropertyValue(entity, PropertyName, GeneralUtils.Dbl(strRes));
            }
            else if (canargs.EditorType == InputType.Boolean)
            {
                // Boolean editing opens no dialog: it flips the current value, which must be a
                // bool, and needs a checkbox column.
                if (!(column is DataGridViewCheckBoxColumn))
                    throw new ApplicationException("For Boolean inputs the column should be DataGridViewCheckBoxColumn!");

                bool val = (bool)CellValue;
                val = !val;
                // ret takes SetPropertyValue's result, so a failed write skips the refresh and
                // event below.
                ret = GeneralUtils.SetPropertyValue(entity,
                    PropertyName, val);
            }
            else throw new ApplicationException("Invalid Editor Type for Grid: " + canargs.EditorType.ToString());

            if (ret)
            {
                RefreshRow(Rows[e.RowIndex], entity);

                if (OnEntityModified != null)
                {
                    OnEntityModifiedEventArgs args = new OnEntityModifiedEventArgs();
                    args.ColumnIndex = e.ColumnIndex;
                    args.RowIndex = e.RowIndex;
                    args.Entity = entity;
                    OnEntityModified(this, args);
                }
            }
        }

        /// <summary>
        /// Raised for clicks on rows past the list; only indexes are passed, since these rows have
        /// no entity.
        /// </summary>
        private void SelectEmptyRow(DataGridViewCellEventArgs e)
        {
            OnSelectEmptyRowEventArgs args = new OnSelectEmptyRowEventArgs();
            args.RowIndex = e.RowIndex;
            args.ColumnIndex = e.ColumnIndex;
            OnSelectEmptyRow(this, args);
        }

        /// <summary>
        /// Passes List[RowIndex], the entity itself rather than the row Tag.
        /// </summary>
        private void EntityRowSelected(DataGridViewCellEventArgs e)
        {
            OnSelectEntityRowEventArgs args = new OnSelectEntityRowEventArgs();
            args.RowIndex = e.RowIndex;
            args.ColumnIndex = e.ColumnIndex;
            args.Entity = List[e.RowIndex];

            OnSelectRowEntity(this, args);
        }

        /// <summary>
        /// Passes the entity to the handler; the grid itself removes nothing, so the handler must
        /// change the list and call RefreshRows.
        /// </summary>
        private void DeleteColumnClicked(DataGridViewCellEventArgs e)
        {
            if (OnDeleteRow != null)
            {
                OnDeleteRowEventArgs args = new OnDeleteRowEventArgs();
                args.RowIndex = e.RowIndex;
                args.ColumnIndex = e.ColumnIndex;
                args.Entity = List[e.RowIndex];
                args.Cancel = false;

                OnDeleteRow(this, args);
            }
        }

        private string GetColumnCaption(int ColIndex)
        {
            return Columns[ColIndex].HeaderText;
        }

        /// <summary>
        /// Reads the value from the entity in List, not from the grid cell.
        /// </summary>
        private object GetCellValue(int RowIndex, int ColIndex)
        {
            return GeneralUtils.GetPropertyValue(
                List[RowIndex], Columns[ColIndex].DataPropertyName);
        }

        /// <summary>
        /// Hidden from the property grid and never written by the designer, so the theme can only
        /// be set in code; it starts as DefaultGridTheme.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridTheme Theme
        {
            get { return theme; }
            set { theme = value; }
        }

        /// <summary>
        /// Making the first cell current selects its whole row under FullRowSelect; ix must be a
        /// valid row index.
        /// </summary>
        public void SelectRow(int ix)
        {
            CurrentCell = Rows[ix].Cells[0];
        }

        /// <summary>
        /// View mode turns off the selection highlight and all click events.
        /// </summary>
        GridMode gridMode;
        public GridMode GridMode
        {
            get { return gridMode; }
            set { gridMode = value; }
        }

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
