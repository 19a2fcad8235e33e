/*
 * Shows one booked service as a block laid over a schedule grid: grid columns map to employees
 * through the header grid, and each row's Tag holds its start time. ShowItem(parent, header) must
 * run first, because it adds the block to the grid and stores both grids, which every mouse
 * handler and PositionItem then read. Dragging the heading or label moves the block, and releasing
 * it snaps the block to the cell under its top centre and recomputes employee and times. Dragging
 * the bottom strip resizes the block in whole rows, which changes Slots and EndTime. Status
 * changes from the context menu pass ValidateStatus, recolour the block through SetColor and raise
 * StatusChanged; accepted moves and resizes raise Update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.Themes;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Others;
using Garrorio.Studio.Forms.Main.Appointments.Interfaces;

namespace Garrorio.Studio.Forms.Main.Appointments.Controls
{
    /// <summary>
    /// Cell position, slot count and status are shared by the drag, resize and menu handlers, and
    /// they decide where PositionItem and ShowItem put the block.
    /// </summary>
    public class ScheduleItemPanel : ccGradientPanel ,IScheduleItem
    {
        #region Fields

        private ScheduleItemStatusEnumeration _Status;
        private int _AppointmentId;
        private int _AppointmentServiceId;
        /// <summary>
        /// Starts as null, and only its setter changes it.
        /// </summary>
        private int? _ResourceAllocationId = null;
        private int _ClientId;
        /// <summary>
        /// Number of grid rows the block covers; the height is the row height times Slots, and
        /// EndTime is StartTime plus Slots times TimeBreak minutes, so 3 slots of 15 minutes give
        /// 45 minutes.
        /// </summary>
        private int _Slots;
        private int _EmployeeId;
        private DateTime _StartTime;
        private DateTime _EndTime;
        private int _ServiceId;
        private string _ServiceName;
        private string _ClientName;
        private string _ResourceName;
        /// <summary>
        /// Grid cell holding the block's top edge; both indexes are used directly as column and row
        /// indexes into DviewParent.
        /// </summary>
        private int _CellRowIndex = 0;
        private int _CellColumnIndex = 0;
        /// <summary>
        /// Minutes per grid row, 15 unless set otherwise; it turns Slots into an end time.
        /// </summary>
        private int _TimeBreak=15;

        /// <summary>
        /// Used only by CanUndoCheckOut, to load the appointment and look up its client's pending
        /// sale.
        /// </summary>
        private AppointmentDA appDA = new AppointmentDA(GlobalUtils.GetSession());
        private SalesBL salesBL = new SalesBL();
        private ccGradientPanel HeadingPanel = new ccGradientPanel();
        /// <summary>
        /// The bottom strip acts as the resize grip; both it and lblServiceName are StatusLabel, so
        /// they paint in the block's status theme.
        /// </summary>
        private ccPanelThemedLabel SizingPanel = new StatusLabel();
        private Panel HeadPanel = new Panel();
        private ccButton ButtonPanel = new ccButton();
        private ccPanelThemedLabel lblServiceName = new StatusLabel();

        /// <summary>
        /// Row 0 of the header grid holds a HeaderItem per column, which gives the employee. Both
        /// grids stay null until ShowItem(parent, header) runs.
        /// </summary>
        private DataGridView DviewHeader;
        private DataGridView DviewParent;
        private IContainer components;
        private ContextMenuStrip mnuSchedule;
        private ToolStripMenuItem mnuHeading;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuArrived;
        private ToolStripMenuItem mnuChekout;
        private ToolStripMenuItem mnuConfirmed;
        private ToolStripMenuItem mnuClient;
        private ToolStripMenuItem mnuServices;
        private ToolStripMenuItem mnuNoshow;
        private ToolStripMenuItem mnuDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuUndoCheckout;
        #endregion

        #region Variables for Controling Movement

        /// <summary>
        /// Pointer position inside the pressed control at mouse down; moves and resizes use it as
        /// the fixed offset.
        /// </summary>
        public int x = 0;
        public int y = 0;
        /// <summary>
        /// Location at mouse down; a release at the same place counts as a click, and the resize
        /// overlap test compares other blocks' Left with it.
        /// </summary>
        public int left;
        public int top;
        /// <summary>
        /// Set on press only when the status is not CheckedOut, so checked-out blocks can be
        /// neither moved nor resized; PositionItem does nothing while it is set.
        /// </summary>
        private bool isMouseDown = false;
        public int PanelWidth = 0;
        public int PanelHeight = 0;
        /// <summary>
        /// Height to go back to when a resize is rejected, and the top at the last placement.
        /// </summary>
        private int PrevHeight = 0;
        private int prevTop = 0;
        
        #endregion

        #region Event Holders

        /// <summary>
        /// Update fires after an accepted move or resize with the new employee and times, Delete
        /// after a confirmed delete, StatusChanged after an accepted status change, and MouseMoving
        /// on each drag step.
        /// </summary>
        public event OnUpdate Update;
        public event OnDelete Delete;
        public event OnStatusChange StatusChanged;
        public event MouseEventHandler MouseMoving;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Starts at zero size; ShowItem later sizes the block from the grid cells.
        /// </summary>
        public ScheduleItemPanel()
        {
            this.Width = 0;
            this.Height = 0;
            this.InitializeComponent();
            Caption = string.Empty;
            SetPanelItems();
        }

        public ScheduleItemPanel(int width, int height)
        {
            this.Width = width;
            this.Height = height;
            Caption = string.Empty;
            this.InitializeComponent();
            SetPanelItems();
        }
        
        #endregion

        #region Properties

        /// <summary>
        /// A booking keeps the theme SetColor gave it, so applying the scheme leaves its status
        /// colour in place and the scheme's shared panel theme is never changed through it.
        /// </summary>
        public override Theme Theme
        {
            get { return theme; }
            set { }
        }

        /// <summary>
        /// Each set recolours the block by building a new theme, even when the value does not
        /// change.
        /// </summary>
        public ScheduleItemStatusEnumeration Status
        {
            get { return _Status; }
            set
            {
                _Status = value;
                SetStatusColor();
            }
        }

        public int AppointmentId
        {
            set { _AppointmentId = value; }
            get { return _AppointmentId; }
        }

        public int AppointmentServiceId
        {
            set { _AppointmentServiceId = value; }
            get { return _AppointmentServiceId; }
        }

        public int? ResourceAllocationId
        {
            set { _ResourceAllocationId = value; }
            get { return _ResourceAllocationId; }
        }

        public int ClientId
        {
            set { _ClientId = value; }
            get { return _ClientId; }
        }
        public int Slots
        {
            set { _Slots = value; }
            get { return _Slots; }
        }

        public int EmployeeId
        {
            set { _EmployeeId = value; }
            get { return _EmployeeId; }
        }

        public DateTime StartTime
        {
            set { _StartTime = value; }
            get { return _StartTime; }
        }

        public DateTime EndTime
        {
            set { _EndTime = value; }
            get { return _EndTime; }
        }

        public int ServiceId
        {
            set { _ServiceId = value; }
            get { return _ServiceId; }
        }

        public string ServiceName
        {
            set { _ServiceName = value; }
            get { return _ServiceName; }
        }
        
        public string ClientName
        {
            set { _ClientName = value; }
            get { return _ClientName; }
        }

        public string ResourceName
        {
            set { _ResourceName = value; }
            get { return _ResourceName; }
        }
        
        public int CellRowIndex
        {
            set { _CellRowIndex = value; }
            get { return _CellRowIndex; }
        }
        
        public int CellColumnIndex
        {
            set { _CellColumnIndex = value; }
            get { return _CellColumnIndex; }
        }

        public int TimeBreak
        {
            get { return _TimeBreak; }
            set { _TimeBreak = value; }
        }

        #endregion

        #region Handle Mouse Xtra Events

        /// <summary>
        /// Bringing the block to the front keeps it drawn over other blocks while dragged. Base
        /// mouse-down handling is not called here.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            BringToFront();
            x = e.X;
            y = e.Y;
            left = Left;
            top = Top;
            if (Status != ScheduleItemStatusEnumeration.CheckedOut)
            {
                isMouseDown = true;
                this.Cursor = Cursors.SizeAll;
            }
        }

        /// <summary>
        /// The pointer offset inside the block stays fixed while the block follows it, so Left and
        /// Top move by the pointer's distance from that offset: pressed at x=10, pointer now at 14,
        /// Left grows by 4.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Left += e.X - x;
                Top += e.Y - y;

                // Every row is taken to have row 0's height. Each move event that leaves the
                // bottom past the displayed rows scrolls the grid down one row. Each move event
                // with the top above 0 scrolls up one row, but not past the first row.
                if (Bottom > DviewParent.DisplayedRowCount(false) * DviewParent.Rows[0].Height)
                {
                    DviewParent.FirstDisplayedScrollingRowIndex += 1;
                }
                else if (Top < 0)
                {
                    if (DviewParent.FirstDisplayedScrollingRowIndex >0)
                        DviewParent.FirstDisplayedScrollingRowIndex -= 1;

                }


                if (MouseMoving != null) MouseMoving(this, e);
            }
        }

        /// <summary>
        /// Moves that end where they began are treated as clicks and change nothing.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
            isMouseDown = false;
            if (Left == left && Top == top)
            {
                return;
            }
            this.Cursor = Cursors.Default;
            // The cell under the top centre of the block decides the drop: with Left 100 and Width
            // 80, the hit test is at x=140 on the top edge.
            DataGridView.HitTestInfo hit = DviewParent.HitTest(Location.X + (Width / 2), Location.Y);
            bool overlapping = false;

            // A drop is rejected when the block's bounds cross another block standing in the hit
            // column.
            foreach (Control apCtrl in DviewParent.Controls)
            {
                if (apCtrl is ScheduleItemPanel)
                {
                    ScheduleItemPanel apPan = (ScheduleItemPanel)apCtrl;
                    if (apPan == this) continue;
                    if (Bounds.IntersectsWith(apPan.Bounds))
                        if (hit.ColumnIndex == apPan.CellColumnIndex)
                            overlapping = true;
                }
            }

            if (!overlapping)
            {               
                // A drop outside any cell keeps the old cell, so PositionItem puts the block back.
                if (hit.ColumnIndex != -1 && hit.RowIndex != -1)
                {
                    this.CellColumnIndex = hit.ColumnIndex;
                    this.CellRowIndex = hit.RowIndex;
                    this.EmployeeId = (DviewHeader[hit.ColumnIndex, 0].Value as HeaderItem).EmployeeId;
                    // The row's Tag is read as text and converted to the new start time.
                    this.StartTime = Convert.ToDateTime(DviewParent.Rows[hit.RowIndex].Tag.ToString());
                    // With Slots 2 and TimeBreak 15, a start at 10:00 gives an end at 10:30.
                    this.EndTime = StartTime.AddMinutes(Slots * TimeBreak);
                    if (Update != null)
                        Update(this);
                }
            }
            // Runs for accepted, rejected and outside drops alike; isMouseDown is already false,
            // so the block snaps to its stored cell.
            PositionItem();
        }
        
        #endregion

        #region Control Paint Events
        
        /// <summary>
        /// Opens the schedule menu at the button's top-left corner.
        /// </summary>
        private void ButtonPanel_Click(object sender, EventArgs e)
        {
            ButtonPanel.ContextMenuStrip.Show(ButtonPanel, new Point(ButtonPanel.ClientRectangle.X, ButtonPanel.ClientRectangle.Y));
        }
        
        private void SizingPanel_Paint(object sender, PaintEventArgs e)
        {
            // Draws a size grip across the bottom strip so it reads as a resize handle.
            ControlPaint.DrawSizeGrip(e.Graphics, SystemColors.ControlLight, SizingPanel.DisplayRectangle);
        }

        private void ButtonPanel_Paint(object sender, PaintEventArgs e)
        {
            ccPainter painter = new ccPainter();
            painter.DrawShadedBorder(ButtonPanel, e, 1);
            painter.DrawCaption(e.Graphics, "v", ButtonPanel.Font, Color.Yellow, ButtonPanel.ClientRectangle, StringAlignment.Center, StringAlignment.Center);
        }

        private void HeadingPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics grfx = e.Graphics;
            IThemeProvider ThemeManager = GlobalUtils.GetThemeManager().CurrentTheme;
            ccPainter painter = new ccPainter();

            if (ThemeManager != null)
            {
                painter.PaintBackground(HeadPanel, grfx, HeadingPanel.Bounds, ThemeManager.GetPanelTheme(), WidgetState.Normal, 0);
                painter.DrawRoundedRectangle(e.Graphics, Bounds, 4, Pens.White);
            }
        }
        #endregion

        #region Theme Update Specific

        /// <summary>
        /// Each status has its own colour, and a status with no case, such as UndoCheckOut, gets
        /// Pending's dark green.
        /// </summary>
        private void SetStatusColor()
        {
            switch (Status)
            {
                case ScheduleItemStatusEnumeration.Pending:
                    SetColor(Color.DarkGreen);
                    break;
                case ScheduleItemStatusEnumeration.Arrived:
                    SetColor(Color.Violet);
                    break;
                case ScheduleItemStatusEnumeration.CheckedOut:
                    SetColor(Color.Brown);
                    break;
                case ScheduleItemStatusEnumeration.Confirmed:
                    SetColor(Color.Blue);
                    break;
                case ScheduleItemStatusEnumeration.NoShow:
                    SetColor(Color.Red);
                    break;
                case ScheduleItemStatusEnumeration.Cancelled:
                    SetColor(Color.Orange);
                    break;
                default:
                    SetColor(Color.DarkGreen);
                    break;
            }
        }

        /// <summary>
        /// The status colour goes into the glow colour for glassy themes, or into the first
        /// gradient colour otherwise, of the booking's own copy of the panel theme. The theme's
        /// drawing type is read again each time, so a theme switch is picked up on the next
        /// status change.
        /// </summary>
        private void SetColor(Color color)
        {
            theme = new ThemeUtils().CreateThemeFrom(GlobalUtils.GetThemeManager().CurrentTheme.GetPanelTheme());
            Theme.BackgroundDrawingType = GlobalUtils.GetThemeManager().CurrentTheme.GetPanelTheme().BackgroundDrawingType;

            if (Theme.BackgroundDrawingType == ThemeDrawType.Glassy)
            {
                this.Theme.GlassyGlowColor = color;
                // In glassy themes the base colour is set to WhiteSmoke so the glow alone carries
                // the status colour.
                this.Theme.BackColor1 = Color.WhiteSmoke;
            }
            else
            {
                this.Theme.BackColor1 = color;
                this.Theme.BackColor2 = Color.WhiteSmoke;
            }

            // The new theme is applied to the block, and it is invalidated so the colour shows at
            // the next paint.
            GlobalUtils.ApplyTheme(this);
            Invalidate();
        }

        #endregion

        /// <summary>
        /// After the base paint, a white rounded outline is drawn using Bounds.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ccPainter painter = new ccPainter();
            painter.DrawRoundedRectangle(e.Graphics, Bounds, 4, Pens.White);
        }

        #region ShowAppointment Details

        /// <summary>
        /// Must be the first call on the block; it stores both grids and adds the block to the
        /// parent grid's controls. The tooltip captures the status as it is at this call.
        /// </summary>
        public bool ShowItem(DataGridView parent, DataGridView header)
        {
            this.DviewHeader = header;
            this.DviewParent = parent;
            this.DviewParent.Controls.Add(this);
        
            
            // Service and resource go on two lines of the body label.
            lblServiceName.Text = ServiceName + "\n" + ResourceName;
            HeadingPanel.Caption = this.ClientName;
            String tool = ServiceName + "\n" + ResourceName + "\n Status : " + this.Status;
            SizingPanel.ToolTipText = tool; 
            lblServiceName.ToolTipText = tool;
            return ShowItem();
        }

        /// <summary>
        /// Places and sizes the block from CellColumnIndex, CellRowIndex and Slots, and records
        /// PrevHeight for the resize rollback.
        /// </summary>
        public bool ShowItem()
        {
            SizingPanel.Text = string.Empty;
            HeadingPanel.Caption = string.Empty;
            // Blocks shorter than 3 slots show the client name in the bottom strip; taller ones
            // show it in the heading.
            if (Slots < 3)
                SizingPanel.Text = this.ClientName;
            else
                HeadingPanel.Caption = this.ClientName;
            // A cell that is on screen gives its exact rectangle. Otherwise the position is
            // estimated from the size of the first column and first row, relative to the first
            // displayed row. This can put the item outside the visible area. (Mono reports no
            // cell as displayed and keeps FirstDisplayedCell null, so it always estimates.)
            if (DviewParent[CellColumnIndex, CellRowIndex].Displayed)
            {
                Rectangle cellRect = DviewParent.GetCellDisplayRectangle(CellColumnIndex, CellRowIndex, false);
                Location = new Point(cellRect.X, cellRect.Y);
                Width = cellRect.Width;
                Height = cellRect.Height * Slots;
                PrevHeight = Height;
                prevTop = Top;
            }
            else
            {
                // Example: cell row 20 with row 16 first on screen and 25-pixel rows gives y=100;
                // cells above the first displayed row give a negative y.
                int positionRow = CellRowIndex - DviewParent.FirstDisplayedScrollingRowIndex;
                int positionY = DviewParent.Rows[0].Height * positionRow;                
                int positionX = DviewParent.Columns[0].Width * CellColumnIndex;
                Location = new Point(positionX, positionY);
                Width = (DviewParent.Columns[0]).Width;
                Height = (DviewParent.Rows[0]).Height * Slots;
                PrevHeight = Height;
                prevTop = Top;
            }
            // Repaints at once so the new size and text appear before the call returns.
            this.Refresh();
            return true;
        }


        /// <summary>
        /// Public, so callers can re-place the block after the grid scrolls; it also finishes each
        /// drag. While a press is active it does nothing, so it never works against the pointer.
        /// </summary>
        public void PositionItem()
        {
            if (!isMouseDown)
                if (DviewParent[CellColumnIndex, CellRowIndex].Displayed)
                {
                    Rectangle cellRect = DviewParent.GetCellDisplayRectangle(CellColumnIndex, CellRowIndex, false);
                    Location = new Point(cellRect.X, cellRect.Y);
                    // The visible branch resets width and height from the cell, but leaves
                    // PrevHeight as it was.
                    Width = cellRect.Width;
                    Height = cellRect.Height * Slots;
                    prevTop = Top;
                }
                else
                {
                    // As in ShowItem, the off-screen estimate counts rows from the first
                    // displayed row; it leaves the size unchanged.
                    int positionX = DviewParent.Columns[0].Width * CellColumnIndex;
                    int positionY = DviewParent.Rows[0].Height * (CellRowIndex - DviewParent.FirstDisplayedScrollingRowIndex);                    
                    Location = new Point(positionX, positionY);
                    prevTop = Top;
                }
        }
        #endregion

        #region Panel Events

        /// <summary>
        /// The strip stays docked at the bottom and moves down as the block grows, so each event
        /// adds only the pointer's new distance below the press point: pressed at y=5, now at 12,
        /// the height grows by 7.
        /// </summary>
        private void SizingPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Height += e.Y - y;
            }
        }

        /// <summary>
        /// Unlike a move, a resize neither brings the block to the front nor changes the cursor.
        /// </summary>
        private void SizingPanel_MouseDown(object sender, MouseEventArgs e)
        {
            x = e.X;
            y = e.Y;
            left = Left;
            top = Top;
            if (Status != ScheduleItemStatusEnumeration.CheckedOut)
                isMouseDown = true;
        }

        /// <summary>
        /// Runs on every release of the strip, even when the height did not change.
        /// </summary>
        private void SizingPanel_MouseUp(object sender, MouseEventArgs e)
        {
            int flagOverLap = 0;
            foreach (Control ctrl in DviewParent.Controls)
            {
                if (ctrl is ScheduleItemPanel)
                {
                    ScheduleItemPanel pan = (ScheduleItemPanel)ctrl;

                    if (pan == this) continue;

                    // A resize counts as overlapping only for another item that starts below this
                    // item's placed top, sits at exactly the same Left, and whose top the new
                    // bottom now passes. When it overlaps, the height goes back to PrevHeight and
                    // neither the slots nor the times change.
                    if (Top + Height > pan.Top && pan.Top>prevTop && pan.Left == left)
                        flagOverLap = 1;
                }
            }
            if (flagOverLap == 1)
            {
                Height = PrevHeight;
            }
            else
            {
                // Rounds to the nearest whole row, and exactly half a row rounds down. With
                // 24-pixel rows: 60 gives 2 rows and 48 pixels, 61 gives 3 rows and 72 pixels. A
                // block never ends up shorter than one row.
                int gridcellHeight = DviewParent.Rows[0].Height;
                int unroundedResult = Height / gridcellHeight;
                int resultant = gridcellHeight * unroundedResult + gridcellHeight / 2;
                if (Height > resultant) unroundedResult++;
                Height = gridcellHeight * unroundedResult;
                if (Height <= gridcellHeight) { Height = gridcellHeight; }
                 int quotient = Height / gridcellHeight;
                 PrevHeight = Height;
                 // Slots then matches the snapped height, and EndTime follows from it.
                 Slots = quotient;
                 EndTime = StartTime.AddMinutes(Slots * TimeBreak);
                 if (Update != null) Update(this);
                 // Re-places the block and moves the client name between heading and strip if the
                 // slot count crossed 3.
                 ShowItem();
            }
            // Cleared in both branches so later drags start fresh.
            isMouseDown = false;
            SizingPanel.Refresh();
        }

        /// <summary>
        /// The heading and the body label pass their mouse events to the block's own handlers, so
        /// dragging either moves the whole block; only the offset from the press point in the same
        /// child matters.
        /// </summary>
        private void HeadingPanel_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void HeadingPanel_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        private void HeadingPanel_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        /// <summary>
        /// Cases match the items' Name values from InitializeComponent, so renaming an item breaks
        /// its case. The heading item does nothing.
        /// </summary>
        private void mnuSchedule_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed before acting, so it is not left open behind a dialog.
            mnuSchedule.Close();
            switch (e.ClickedItem.Name)
            {
                case "mnuHeading":
                    break;
                case "mnuArrived":
                    // Status is set before StatusChanged fires, so handlers see the new value and
                    // the colour has already changed.
                    if (ValidateStatus(Status, ScheduleItemStatusEnumeration.Arrived))
                    {
                        Status = ScheduleItemStatusEnumeration.Arrived;
                        if (StatusChanged != null) StatusChanged(this);
                    }
                    break;
                case "mnuChekout":
                    if (ValidateStatus(Status, ScheduleItemStatusEnumeration.CheckedOut))
                    {
                        Status = ScheduleItemStatusEnumeration.CheckedOut;
                        if (StatusChanged != null) StatusChanged(this);
                    }
                    break;
                case "mnuConfirmed":
                    if (ValidateStatus(Status, ScheduleItemStatusEnumeration.Confirmed))
                    {
                        Status = ScheduleItemStatusEnumeration.Confirmed;
                        if (StatusChanged != null) StatusChanged(this);
                    }
                    break;
                case "mnuClient":
                    // Loads the client by ClientId and shows the profile for viewing; the form's
                    // output object is ignored.
                    frmClientProfile frmClient = new frmClientProfile();
                    object client = null;
                    ClientDA da = new ClientDA(GlobalUtils.GetSession()); 
                    Client clt = da.GetById(ClientId);
                    frmClient.Execute(FormMode.View, clt, out client);
                    break;
                case "mnuServices":
                    // Opens the services form in New mode for this block's appointment.
                    frmAppointmentServices addService = new frmAppointmentServices();
                    addService.AppointmentId = this.AppointmentId;
                    addService.Execute(FormMode.New, null);
                    break;
                case "mnuNoshow":
                    if (ValidateStatus(Status, ScheduleItemStatusEnumeration.NoShow))
                    {
                        Status = ScheduleItemStatusEnumeration.NoShow;
                        if (StatusChanged != null) StatusChanged(this);
                    }
                    break;
                case "mnuDelete":
                    // Arrived and CheckedOut blocks cannot be deleted, and no message is shown.
                    // Other blocks need a confirmation before Delete fires.
                    bool flagCheck = Status == ScheduleItemStatusEnumeration.Arrived ||
                    Status == ScheduleItemStatusEnumeration.CheckedOut;
                    if (!flagCheck) 
                    if (GlobalUtils.Confirm("Delete Appointment?"))
                    {
                        if (Delete != null) Delete(this);
                    }
                    break;
                case "mnuUndoCheckout":
                    // When undo is not possible, CanUndoCheckOut has already shown the reason.
                    if (this.CanUndoCheckOut())
                        if (GlobalUtils.Confirm("Undo CheckOut?"))
                        {
                            // Undoing a checkout sets the status to UndoCheckOut and raises
                            // StatusChanged, whose handler undoes the checkout.
                            Status = ScheduleItemStatusEnumeration.UndoCheckOut;
                            if (StatusChanged != null) StatusChanged(this);
                        }
                    
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// Allowed only for a CheckedOut block whose appointment's client has a pending sales
        /// header. Either failure shows an info message and returns false.
        /// </summary>
        private bool CanUndoCheckOut()
        {
            if (Status == ScheduleItemStatusEnumeration.CheckedOut)
            {
                Appointment ap = appDA.GetById(AppointmentId);                
               
                    SalesHeader sh = salesBL.GetPendingSalesHeader(ap.Client);
                    if (sh == null)
                    {
                        GlobalUtils.Info("Unable to find pending sales entry for selected Client appointment!");
                        return false;
                    }
                    else
                        return true;

               

            }
            else
            {
                GlobalUtils.Info("Appointment status is not 'Checked Out'!\nUndo cannot be done.");
                return false;
            }
        }

        /// <summary>
        /// Choosing the current status returns false. Arrived is allowed only from Confirmed or
        /// Pending. Confirmed and NoShow are refused from CheckedOut. CheckedOut, Pending and
        /// Cancelled are allowed from any other status. Example: Pending to Arrived passes,
        /// CheckedOut to Arrived fails. A target with no case falls through and returns true.
        /// </summary>
        private bool ValidateStatus(ScheduleItemStatusEnumeration prevstatus, ScheduleItemStatusEnumeration newstatus)
        {
            bool retVal = true;
            if (prevstatus == newstatus) return false;
            switch (newstatus)
            {
                case ScheduleItemStatusEnumeration.Arrived:
                    if (prevstatus == ScheduleItemStatusEnumeration.Confirmed || prevstatus == ScheduleItemStatusEnumeration.Pending)
                    {
                        return true;
                    }
                    else
                        return false;
                case ScheduleItemStatusEnumeration.CheckedOut:
                    return true;
                case ScheduleItemStatusEnumeration.Confirmed:
                    if (prevstatus == ScheduleItemStatusEnumeration.CheckedOut) return false;
                    return true;
                case ScheduleItemStatusEnumeration.Pending:
                    return true;
                case ScheduleItemStatusEnumeration.NoShow:
                    if (prevstatus == ScheduleItemStatusEnumeration.CheckedOut) return false;
                    return true;
                case ScheduleItemStatusEnumeration.Cancelled:
                    return true;
                default:
                    break;
            }

            if (!retVal)
                GlobalUtils.Warn("Invalid Operation");
            return retVal;
        }

        #endregion

        /// <summary>
        /// Builds the schedule menu and wires ItemClicked. SetPanelItems attaches the menu to the
        /// drop-down button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuSchedule = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuHeading = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuArrived = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChekout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfirmed = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClient = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServices = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNoshow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUndoCheckout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSchedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuSchedule
            // 
            this.mnuSchedule.BackColor = System.Drawing.Color.Gainsboro;
            this.mnuSchedule.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuSchedule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHeading,
            this.toolStripSeparator1,
            this.mnuArrived,
            this.mnuChekout,
            this.mnuConfirmed,
            this.mnuClient,
            this.mnuServices,
            this.mnuNoshow,
            this.mnuDelete,
            this.toolStripSeparator2,
            this.mnuUndoCheckout});
            this.mnuSchedule.Name = "contextMenuStrip1";
            this.mnuSchedule.ShowImageMargin = false;
            this.mnuSchedule.Size = new System.Drawing.Size(243, 450);
            this.mnuSchedule.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuSchedule_ItemClicked);
            // 
            // mnuHeading
            // 
            this.mnuHeading.AutoSize = false;
            this.mnuHeading.Name = "mnuHeading";
            this.mnuHeading.Size = new System.Drawing.Size(336, 50);
            this.mnuHeading.Text = "Appointment";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(236, 10);
            // 
            // mnuArrived
            // 
            this.mnuArrived.AutoSize = false;
            this.mnuArrived.Name = "mnuArrived";
            this.mnuArrived.Size = new System.Drawing.Size(336, 50);
            this.mnuArrived.Text = "Arrived";
            // 
            // mnuChekout
            // 
            this.mnuChekout.AutoSize = false;
            this.mnuChekout.Name = "mnuChekout";
            this.mnuChekout.Size = new System.Drawing.Size(336, 50);
            this.mnuChekout.Text = "CheckOut";
            // 
            // mnuConfirmed
            // 
            this.mnuConfirmed.AutoSize = false;
            this.mnuConfirmed.Name = "mnuConfirmed";
            this.mnuConfirmed.Size = new System.Drawing.Size(336, 50);
            this.mnuConfirmed.Text = "Confirmed";
            // 
            // mnuClient
            // 
            this.mnuClient.AutoSize = false;
            this.mnuClient.Name = "mnuClient";
            this.mnuClient.Size = new System.Drawing.Size(336, 50);
            this.mnuClient.Text = "Client Profile";
            // 
            // mnuServices
            // 
            this.mnuServices.AutoSize = false;
            this.mnuServices.Name = "mnuServices";
            this.mnuServices.Size = new System.Drawing.Size(336, 50);
            this.mnuServices.Text = "Services ";
            // 
            // mnuNoshow
            // 
            this.mnuNoshow.AutoSize = false;
            this.mnuNoshow.Name = "mnuNoshow";
            this.mnuNoshow.Size = new System.Drawing.Size(336, 50);
            this.mnuNoshow.Text = "No Show";
            // 
            // mnuDelete
            // 
            this.mnuDelete.AutoSize = false;
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(336, 50);
            this.mnuDelete.Text = "Delete";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuUndoCheckout
            // 
            this.mnuUndoCheckout.Name = "mnuUndoCheckout";
            this.mnuUndoCheckout.Size = new System.Drawing.Size(242, 30);
            this.mnuUndoCheckout.Text = "Undo CheckOut";
            this.mnuSchedule.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the child controls and their handlers once; both constructors call it after
        /// InitializeComponent, so mnuSchedule already exists when the button takes it.
        /// </summary>
        private void SetPanelItems()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // Records the size at construction, which is zero for the parameterless constructor.
            PanelHeight = this.Height;
            PanelWidth = this.Width;            
            SizingPanel.Cursor = Cursors.SizeNS;
            SizingPanel.Dock = DockStyle.Bottom;
            SizingPanel.Height = 20;
            SizingPanel.Width = 20;
            SizingPanel.BackColor = System.Drawing.Color.Transparent;
            SizingPanel.MouseDown += new MouseEventHandler(SizingPanel_MouseDown);
            SizingPanel.MouseMove += new MouseEventHandler(SizingPanel_MouseMove);
            SizingPanel.MouseUp += new MouseEventHandler(SizingPanel_MouseUp);
            SizingPanel.Paint += new PaintEventHandler(SizingPanel_Paint);
            SizingPanel.ForeColor = ColorConstants.ForeColor;
            this.Controls.Add(SizingPanel);

            HeadingPanel.TextAlign = HorizontalAlignment.Left;
            HeadingPanel.GradientColor1 = Color.FromArgb(228, 236, 246);
            HeadingPanel.GradientColor2 = Color.FromArgb(194, 212, 235);
            HeadingPanel.ForeColor = ColorConstants.ForeColor;
            HeadingPanel.BorderStyle = BorderStyle.None;
            HeadingPanel.BorderType = BorderType.None;
            HeadingPanel.GradientAngle = 90;
            HeadingPanel.Dock = DockStyle.Fill;
            HeadingPanel.Text = string.Empty;
            HeadingPanel.BackColor = System.Drawing.Color.SteelBlue;
            
            HeadingPanel.MouseDown += new MouseEventHandler(HeadingPanel_MouseDown);
            HeadingPanel.MouseUp += new MouseEventHandler(HeadingPanel_MouseUp);
            HeadingPanel.MouseMove += new MouseEventHandler(HeadingPanel_MouseMove);

            //lblServiceName 
            lblServiceName.BackColor = Color.Transparent;
            // The body label shares the heading's handlers, so a press on the service text also
            // starts a drag.
            lblServiceName.MouseDown += new MouseEventHandler(HeadingPanel_MouseDown);
            lblServiceName.MouseUp += new MouseEventHandler(HeadingPanel_MouseUp);
            lblServiceName.MouseMove += new MouseEventHandler(HeadingPanel_MouseMove);

            lblServiceName.Font = new System.Drawing.Font("Calibri", 10F, FontStyle.Bold);
            lblServiceName.ForeColor = Color.Black;
            lblServiceName.Dock = DockStyle.Fill;
            lblServiceName.TextAlign = ContentAlignment.TopLeft;
            lblServiceName.Text = string.Empty;

            this.Controls.Add(lblServiceName);

            ButtonPanel.Caption = "V";
            ButtonPanel.Width = 30;
            ButtonPanel.BackColor = System.Drawing.Color.SlateGray;
            ButtonPanel.Dock = DockStyle.Right;
            // As the button's ContextMenuStrip, the menu also opens on right-click; a left click
            // opens it through ButtonPanel_Click.
            ButtonPanel.ContextMenuStrip = mnuSchedule;
            ButtonPanel.Click += new EventHandler(ButtonPanel_Click);

            HeadPanel.Dock = DockStyle.Top;
            HeadPanel.Height = 20;
            HeadPanel.Controls.Add(ButtonPanel);
            HeadPanel.Controls.Add(HeadingPanel);
            HeadPanel.BorderStyle = BorderStyle.None;

            // Keeps a one-pixel margin between the edge of the block and its docked children.
            this.Padding = new Padding(1);
            this.Controls.Add(HeadPanel);
        }

        /// <summary>
        /// The body and the bottom strip of a booking are painted in the booking's theme, which
        /// carries its status colour, rather than in the panel theme the scheme gives them.
        /// </summary>
        private class StatusLabel : ccPanelThemedLabel
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                // Reads the parent block's theme on every paint, so a recolour shows at the next
                // repaint. Both instances are added directly to a ScheduleItemPanel.
                theme = (Parent as ccGradientPanel).Theme;
                base.OnPaint(e);
            }
        }
    }
}
