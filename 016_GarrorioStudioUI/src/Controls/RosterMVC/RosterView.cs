/*
 * Shows a scrollable roster grid as controls: a corner date button, a row of employee headers
 * along the top, a column of day headers down the left, and one cell button for each day and
 * employee pair. The model supplies the stylists, the first day and first employee of the window,
 * and the cell data, and it must be handed in through OnModelDataInitialized before anything else
 * runs. In select mode, two clicks mark a rectangle of cells. Copy, Paste and Clear then turn
 * marked cells into employee and date slots, write rosters through the data access layer, and
 * mirror each change in the shared cache. RefreshView re-reads the headers and cells after each
 * change, and the cell buttons ask this view through IHighlightInfo whether they are selected,
 * copied or pasted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Cache;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.UI.Controls.RosterMVC.Model.Classes;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Controls;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Interfaces;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Classes;
using RalriNix;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Controls.RosterMVC
{
    /// <summary>
    /// The grid is laid out in pixels: the day headers are DayHeaderWidth wide, the employee
    /// headers EmployeeHeaderHeight tall, and each cell is EmployeeHeaderWidth by DayHeaderHeight.
    /// </summary>
    public class RosterView : ccWorkAreaPanel, IRosterView, IHighlightInfo
    {
        #region Attributes
        /// <summary>
        /// One header per visible column, from left to right, so a position in this list matches a
        /// cell's ColumnIndex.
        /// </summary>
        private IList<EmployeeHeader> EmployeePanels = new List<EmployeeHeader>();
        private IList<DateHeader> DayPanels = new List<DateHeader>();
        /// <summary>
        /// Cells in row-major order (days, then employees), so a cell's position here equals its
        /// Id.
        /// </summary>
        public IList<CellPanel> CellPanels = new List<CellPanel>();
        private IList ShiftTypesList;

        /// <summary>
        /// Cells in the marked rectangle, date by date with columns in ascending order inside each
        /// date; holiday dates are left out.
        /// </summary>
        private IList<CellInfo> SelectedList = new List<CellInfo>();
        /// <summary>
        /// Snapshot of SelectedList taken by Copy. Paste reads it in the same date-major order and
        /// cycles through it.
        /// </summary>
        private IList<CellInfo> CopyList = new List<CellInfo>();
        /// <summary>
        /// Cells marked as the target of the last paste, kept only for highlighting.
        /// </summary>
        private IList<CellInfo> PastedList = new List<CellInfo>();
        /// <summary>
        /// Target employee and date pairs that Paste and Clear work through, rebuilt by
        /// CreateSlotList on each use.
        /// </summary>
        private IList<SelectionInfo> SlotList = new List<SelectionInfo>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Caps on the number of columns and rows built by InitializeUI; there may be fewer columns
        /// when the model has fewer stylists.
        /// </summary>
        private int visibleEmployeeCount = 6;
        private int visibleDayCount = 25;

        private EmployeeBL eBL;

        /* Default Widths and Heights for the RosterButton */
        private int employeeHeaderHeight = 30;
        private int employeeHeaderWidth = 45;
        private int dateHeaderHeight = 15;
        private int dateHeaderWidth = 35;

        /// <summary>
        /// Set by OnModelDataInitialized; almost every method dereferences it, so nothing else may
        /// run before that call.
        /// </summary>
        private RosterModel Model;
        /// <summary>
        /// The two anchors of the marked rectangle; EmployeeIndex holds the absolute stylist index,
        /// not the visible column.
        /// </summary>
        public SelectionInfo FirstSel;
        public SelectionInfo LastSel;
        /// <summary>
        /// The anchors at the time of Copy; CreateSlotList uses their span of columns to lay out a
        /// multi-cell copy from one marked cell.
        /// </summary>
        public SelectionInfo CopyFirstSel;
        public SelectionInfo CopyLastSel;
        /// <summary>
        /// Starts as Normal, the first enum value, so clicks raise OnCellClicked until InitSelect
        /// is called.
        /// </summary>
        private ViewMode viewmode;
        private DateTime startingDay;
        /// <summary>
        /// Created again on each Paste and Clear with the current session, so every write uses the
        /// session that is live at that moment.
        /// </summary>
        private RosterDA rosterDA;

        public delegate void OnCellClickedEventHandler(CellPanel cell, Employee employee, DateTime Date);
        public delegate void OnCellSelectedEventHandler(CellPanel cell, Employee employee, DateTime Date);
        public delegate void OnChangeDateEventHandler();
        public event OnCellClickedEventHandler OnCellClicked;
        public event OnCellSelectedEventHandler OnFirstCellSelected;
        public event OnCellSelectedEventHandler OnLastCellSelected;
        public event OnChangeDateEventHandler OnChangeDate;

        private enum ViewMode
        {
            Normal,
            Select
        }

        #endregion

        #region Constructors
        public RosterView()
        {
            InitializeComponent();
        }
        #endregion

        #region Token Interface Implementations

        /// <summary>
        /// Stores the model and builds every control from it; any earlier header or cell controls
        /// are removed first.
        /// </summary>
        public void OnModelDataInitialized(RosterModel model)
        {
            this.Model = model;
            InitializeUI();
        }

        public void OnDataChanged()
        {
            RefreshView();
        }

        /// <summary>
        /// Returns the configured cap, not the number of columns actually built.
        /// </summary>
        public int GetVisibleColumnsCount()
        {
            return VisibleEmployeeColumnsCount;
        }

        /// <summary>
        /// Enters select mode and drops the old anchors and selection, but keeps CopyList so a
        /// copied block can still be pasted.
        /// </summary>
        public void InitSelect()
        {
            viewmode = ViewMode.Select;
            FirstSel = null;
            LastSel = null;
            SelectedList.Clear();
        }

        /// <summary>
        /// Returns to normal clicks and empties all three highlight lists; FirstSel and LastSel are
        /// left as they are.
        /// </summary>
        public void EndActions()
        {
            viewmode = ViewMode.Normal;
            ClearHighlights();
            RefreshView();
        }

        public DateTime StartingDay
        {
            get { return startingDay; }
            set { startingDay = value; }
        }

        public int VisibleEmployeeColumnsCount
        {
            get { return visibleEmployeeCount; }
            set { visibleEmployeeCount = value; }
        }

        public int VisibleDayRowsCount
        {
            get { return visibleDayCount; }
            set { visibleDayCount = value; }
        }

        /// <summary>
        /// The size properties are read only while InitializeUI lays out the grid, so they must be
        /// set before OnModelDataInitialized; later changes do not move existing controls.
        /// </summary>
        public int EmployeeHeaderHeight
        {
            get { return employeeHeaderHeight; }
            set { employeeHeaderHeight = value; }
        }

        public int EmployeeHeaderWidth
        {
            get { return employeeHeaderWidth; }
            set { employeeHeaderWidth = value; }
        }

        public int DayHeaderHeight
        {
            get { return dateHeaderHeight; }
            set { dateHeaderHeight = value; }
        }

        public int DayHeaderWidth
        {
            get { return dateHeaderWidth; }
            set { dateHeaderWidth = value; }
        }

        public void Copy()
        {
            // Only the anchors and the CellInfo references are taken, not a fresh read of the
            // roster data, and the view is refreshed so the copied highlight shows.
            CopyFirstSel = FirstSel;
            CopyLastSel = LastSel;
            CopyList.Clear();

            foreach (CellInfo cell in SelectedList)
                CopyList.Add(cell);

            RefreshView();
        }

        public void Clear()
        {
            // Clear reuses CreateSlotList for a marked block. A single marked cell is cleared on
            // its own, since CreateSlotList would lay it out from CopyList.
            rosterDA = new RosterDA(UIUtils.GetInteractBackInterface().GetSession());
            if (SelectedList.Count == 1)
            {
                SlotList.Clear();
                SlotList.Add(FirstSel);
            }
            else
                CreateSlotList();

            foreach (SelectionInfo slot in SlotList)
            {
                Roster roster = new Roster();
                roster.Employee = slot.Employee;
                roster.Date = slot.Date;
                roster.Session = rosterDA.GetSession();

                // Each slot is removed both from the store and from the cache, so the refreshed
                // cells no longer show a roster.
                rosterDA.DeleteByEmployeeAndDate(slot.Employee, slot.Date);
                Cache.GetInstance().DeleteRoster(roster);
            }

            ClearHighlights();
            RefreshView();
        }

        public void InitActions()
        {
            FirstSel = null;
            LastSel = null;
            SelectedList.Clear();
            CopyList.Clear();
            PastedList.Clear();
        }

        public bool CanCopy()
        {
            if (SelectedList.Count == 0)
            {
                UIUtils.GetInteractBackInterface().Warn("Please mark the cells for copying!");
                return false;
            }
            return true;
        }

        public bool CanPaste()
        {
            if (CopyList.Count == 0)
            {
                UIUtils.GetInteractBackInterface().Warn("Please copy the cells for pasting!");
                return false;
            }

            if (SelectedList.Count == 0)
            {
                UIUtils.GetInteractBackInterface().Warn("Please mark the cells for pasting!");
                return false;
            }

            // A paste is refused when any target cell is also a source cell, matched by Guid, so
            // the source cannot be overwritten while it is being read.
            bool overlapping = false;
            foreach (CellInfo copied in CopyList)
            {
                foreach (CellInfo selected in SelectedList)
                {
                    if (copied.Guid.Equals(selected.Guid))
                    {
                        overlapping = true;
                        break;
                    }
                }
            }

            if (overlapping)
            {
                UIUtils.GetInteractBackInterface().Warn("Overlapping cells found in copying and selection!\nPasting cannot be done.");
                return false;
            }
            return true;
        }

        public void Paste()
        {
            rosterDA = new RosterDA(UIUtils.GetInteractBackInterface().GetSession());
            CreateSlotList();

            // Sources are used in turn and wrap around: with 3 copied cells and 5 slots, the slots
            // take sources 0, 1, 2, 0, 1.
            int copyIndex = 0;
            foreach (SelectionInfo slot in SlotList)
            {
                CellInfo source = CopyList[copyIndex];

                Roster roster = new Roster();
                roster.Employee = slot.Employee;
                roster.Date = slot.Date;
                roster.Session = rosterDA.GetSession();

                // Any existing roster in the slot is deleted first, so each slot holds at most the
                // one roster inserted below.
                rosterDA.DeleteByEmployeeAndDate(slot.Employee, slot.Date);
                Cache.GetInstance().DeleteRoster(roster);

                // An empty source cell only clears its target slot; nothing is inserted.
                if (source.Roster != null)
                {
                    roster.Shift = source.Roster.Shift;
                    roster.Description = source.Roster.Description;
                    roster.FromTime = source.Roster.FromTime;
                    roster.ToTime = source.Roster.ToTime;
                    rosterDA.Insert(roster);
                    Cache.GetInstance().AddOrUpdateRoster(roster);
                }

                copyIndex++;
                if (copyIndex >= CopyList.Count)
                    copyIndex = 0;
            }

            // PastedList takes the marked cells, not the slots, and the selection is emptied, so
            // the marked cells now highlight as pasted.
            SetSelectionListToPasteList();
            RefreshView();
        }

        private void SetSelectionListToPasteList()
        {
            PastedList.Clear();

            foreach (CellInfo cell in SelectedList)
                PastedList.Add(cell);

            SelectedList.Clear();
        }

        private void CreateSlotList()
        {
            SlotList.Clear();

            DateTime date = FirstSel.Date;
            int employeeIndex = FirstSel.EmployeeIndex;

            // With one marked cell, a single copied cell fills only that cell, while a larger
            // copied block is laid out from that cell as its top-left corner.
            if (SelectedList.Count == 1)
            {
                if (CopyList.Count == 1)
                {
                    SlotList.Add(FirstSel);
                }
                else
                {
                    // Width of the copied block: CopyFirstSel index 2 and CopyLastSel index 4 give
                    // 3 columns per date row.
                    int columnCount = CopyLastSel.EmployeeIndex - CopyFirstSel.EmployeeIndex + 1;
                    if (LastSel == null)
                        LastSel = FirstSel;

                    int offset = 0;
                    for (int i = 0; i < CopyList.Count; i++)
                    {
                        SelectionInfo slot = new SelectionInfo();
                        slot.Date = date;
                        slot.Employee = GetEmployeeByIndex(employeeIndex + offset);
                        SlotList.Add(slot);

                        offset++;
                        // The row wraps at the block width or at the last stylist. For example,
                        // with 6 copied cells, 3 columns and a start at index 5 on day D, the
                        // slots are 5, 6, 7 on D, then 5, 6, 7 on the next non-holiday day.
                        if (offset >= columnCount || employeeIndex + offset >= Model.Stylists.Count)
                        {
                            offset = 0;
                            date = date.AddDays(1);
                            while (UIUtils.GetInteractBackInterface().IsHoliday(date))
                                date = date.AddDays(1);
                        }
                    }
                }
            }
            else
            {
                // Walks the rectangle row by row. For example, FirstSel at index 1 on Mon and
                // LastSel at index 2 on Tue give (1,Mon), (2,Mon), (1,Tue), (2,Tue), and the loop
                // stops when the date reaches Wed.
                do
                {
                    SelectionInfo slot = new SelectionInfo();
                    slot.Date = date;
                    slot.Employee = GetEmployeeByIndex(employeeIndex);
                    SlotList.Add(slot);

                    employeeIndex++;
                    // Only the employee index is compared here, so LastSel.EmployeeIndex must hold
                    // the stylist index of the last selected employee.
                    if (employeeIndex > LastSel.EmployeeIndex)
                    {
                        employeeIndex = FirstSel.EmployeeIndex;
                        date = date.AddDays(1);
                    }

                    while (UIUtils.GetInteractBackInterface().IsHoliday(date))
                        date = date.AddDays(1);
                }
                while (date <= LastSel.Date);
            }
        }

        /// <summary>
        /// Returns Model.Stylists[index] for an index in range, and null otherwise.
        /// </summary>
        private Employee GetEmployeeByIndex(int index)
        {
            for (int i = 0; i < Model.Stylists.Count; i++)
            {
                if (i == index)
                    return Model.Stylists[i];
            }
            return null;
        }

        public bool CanClear()
        {
            if (SelectedList.Count == 0)
            {
                UIUtils.GetInteractBackInterface().Warn("Please mark the cells for clearing!");
                return false;
            }
            return true;
        }

        #endregion

        #region My Code

        #region Misc Methods
        private void RefreshView()
        {
            LoadShiftTypes();
            RefreshEmployeeHeaders();
            RefreshDayHeaders();
            RefreshCells();

            // The headers are refreshed before the cells because RefreshCellInfo reads each cell's
            // employee and day from its headers. The roster cache is then marked dirty.
            RosterCache.SetDirty();
        }

        private void LoadShiftTypes()
        {
            // The shift types are read again from the data access layer on every refresh.
            ShiftTypesList = new ShiftDA(UIUtils.GetSession()).GetAll();
        }

        private void RefreshEmployeeHeaders()
        {
            for (int i = 0; i < EmployeePanels.Count; i++)
            {
                // The columns show a window into Stylists: with StartingEmployeeIndex 4, panel 0
                // shows stylist 4 and panel 1 shows stylist 5.
                Employee employee = Model.Stylists[Model.StartingEmployeeIndex + i];
                EmployeePanels[i].Employee = employee;
                EmployeePanels[i].Caption = employee.Alias;
                EmployeePanels[i].Photo = eBL.GetEmployeePhoto(employee);
            }
        }

        private void RefreshDayHeaders()
        {
            // Rows show consecutive days from Model.StartingDay; holidays are not skipped here,
            // unlike in selection.
            DateTime date = Model.StartingDay;
            for (int i = 0; i < DayPanels.Count; i++)
            {
                DayPanels[i].Day = date;
                date = date.AddDays(1);
            }
        }

        private void RefreshCells()
        {
            foreach (CellPanel panel in CellPanels)
            {
                RefreshCellInfo(panel);
            }
        }

        private void RefreshCellInfo(CellPanel cell)
        {
            // Each cell's data is looked up from the employee and day currently on its two
            // headers, so moving the window only needs the headers to change.
            cell.Button.CellInfo = Model.GetCellInfo(cell.EmployeeHeaderPanel.Employee, cell.DayHeaderPanel.Day);
        }

        #endregion

        #region UI Initialization Methods
        private void InitializeUI()
        {
            // eBL must exist before RefreshEmployeeHeaders loads photos, and the header lists must
            // be filled before CreateCellPanels, which links each cell to them. Cell data is only
            // filled in by a later RefreshView.
            eBL = new EmployeeBL();

            CheckForConsistency();
            this.Controls.Clear();
            CreateLeftTopDateButton();
            CreateEmployeePanels();
            CreateDayPanels();
            CreateCellPanels();
        }

        private void CreateLeftTopDateButton()
        {
            ccButton button = new ccButton();
            button.Top = 0;
            button.Left = 0;
            button.Caption = "Date";
            button.Width = DayHeaderWidth;
            button.Height = EmployeeHeaderHeight;
            button.Parent = this;
            this.Controls.Add(button);
            // The corner button does nothing itself; it only raises OnChangeDate, and only if
            // there is a subscriber.
            button.Click += new EventHandler(LeftTopSinglePanelClick);
        }

        private void LeftTopSinglePanelClick(object sender, EventArgs e)
        {
            if (OnChangeDate != null)
                OnChangeDate();
        }

        private void CreateEmployeePanels()
        {
            EmployeePanels.Clear();

            int left = DayHeaderWidth;
            // Columns start at stylist 0. RefreshEmployeeHeaders later moves them to
            // StartingEmployeeIndex.
            for (int i = 0; i < this.Model.Stylists.Count && i < VisibleEmployeeColumnsCount; i++)
            {
                EmployeeHeader header = CreateEmployeeHeaderPanel();
                header.Employee = Model.Stylists[i];
                header.Panel.Left = left;
                header.Panel.Parent = this;
                this.Controls.Add(header.Panel);
                left += header.Panel.Width;

                EmployeePanels.Add(header);
            }
        }

        private EmployeeHeader CreateEmployeeHeaderPanel()
        {
            EmployeeHeader header = new EmployeeHeader(EmployeeHeaderWidth, EmployeeHeaderHeight);
            header.Panel.Top = 0;
            return header;
        }

        private DateHeader CreateDayHeaderPanel()
        {
            DateHeader header = new DateHeader(DayHeaderWidth, DayHeaderHeight);
            header.Panel.Left = 0;
            return header;
        }

        private CellPanel CreateCellPanel()
        {
            CellPanel panel = new CellPanel(EmployeeHeaderWidth, DayHeaderHeight);
            return panel;
        }

        private void CreateDayPanels()
        {
            DayPanels.Clear();

            DateTime date = this.Model.StartingDay;

            // Rows start below the employee header row and stack by each header's own height.
            int top = EmployeeHeaderHeight;
            for (int i = 0; i < VisibleDayRowsCount; i++)
            {
                DateHeader header = CreateDayHeaderPanel();
                header.Day = date;
                header.Panel.Top = top;
                header.Panel.Parent = this;
                this.Controls.Add(header.Panel);
                top += header.Panel.Height;
                date = date.AddDays(1);

                DayPanels.Add(header);
            }
        }

        private void CreateCellPanels()
        {
            int totalIndex = 0;
            int rowIndex = 0;

            CellPanels.Clear();
            for (int r = 0; r < DayPanels.Count; r++)
            {
                int top = DayPanels[r].Panel.Top;
                
                int left = DayHeaderWidth;
                for (int c = 0; c < EmployeePanels.Count; c++)
                {
                    CellPanel panel = new CellPanel(EmployeeHeaderWidth, DayHeaderHeight);
                    panel.RowIndex = rowIndex;
                    panel.EmployeeHeaderPanel = EmployeePanels[c];
                    panel.DayHeaderPanel = DayPanels[r];
                    // The panel and its button share the same Id, r times the column count plus c;
                    // with 6 columns, row 2 and column 3 give 15. GetCellPanel relies on this to
                    // map a click back to its panel.
                    panel.Id = totalIndex;
                    panel.Button.Top = top;
                    panel.Button.Left = left;
                    panel.Button.Parent = this;
                    panel.Button.Id = totalIndex;
                    panel.Button.Click += new EventHandler(CellButtonClick);
                    panel.Button.CellInfoIntf = this;
                    this.Controls.Add(panel.Button);
                    
                    // These overwrite the RowIndex set above and give the cell its visible row and
                    // column.
                    panel.RowIndex = r;
                    panel.ColumnIndex = c;

                    left += EmployeeHeaderWidth;
                    CellPanels.Add(panel);

                    totalIndex++;
                }

                rowIndex++;
            }
        }

        private void CellButtonClick(object sender, EventArgs e)
        {
            RosterButton button = sender as RosterButton;
            
            if (viewmode == ViewMode.Select)
            {
                CellPanel panel = GetCellPanel(button);
                // A third click starts a new selection: both anchors are dropped, so this click
                // becomes the new FirstSel.
                if ((FirstSel != null) && (LastSel != null))
                {
                    FirstSel = null;
                    LastSel = null;
                }

                if (FirstSel == null)
                {
                    FirstSel = new SelectionInfo();
                    FirstSel.Employee = panel.EmployeeHeaderPanel.Employee;
                    // This converts the visible column to an absolute stylist index:
                    // StartingEmployeeIndex 4 and column 2 give index 6.
                    FirstSel.EmployeeIndex = Model.StartingEmployeeIndex + panel.ColumnIndex;
                    FirstSel.Date = panel.DayHeaderPanel.Day;
                    FirstSel.CellPanel = panel;
                    SetSelectionList();

                    if (OnFirstCellSelected != null)
                        OnFirstCellSelected(panel, panel.EmployeeHeaderPanel.Employee, panel.DayHeaderPanel.Day);

                    this.RefreshView();
                }
                else
                {
                    LastSel = new SelectionInfo();
                    LastSel.Employee = panel.EmployeeHeaderPanel.Employee;
                    LastSel.EmployeeIndex = Model.StartingEmployeeIndex + panel.ColumnIndex;
                    LastSel.Date = panel.DayHeaderPanel.Day;
                    LastSel.CellPanel = panel;
                    SetSelectionList();

                    if (OnLastCellSelected != null)
                        OnLastCellSelected(panel, panel.EmployeeHeaderPanel.Employee, panel.DayHeaderPanel.Day);

                    this.RefreshView();
                }
            }
            else if (viewmode == ViewMode.Normal)
            {
                // In normal mode the panel is only looked up when someone is listening.
                if (OnCellClicked != null)
                {
                    CellPanel panel = GetCellPanel(button);
                    OnCellClicked(panel, panel.EmployeeHeaderPanel.Employee, panel.DayHeaderPanel.Day);
                }
            }
        }

        private void SetSelectionList()
        {
            SelectedList.Clear();

            // After the first click only, the selection is that single cell.
            if (FirstSel != null && LastSel == null)
            {
                SelectedList.Add(Model.GetCellInfo(FirstSel.Employee, FirstSel.Date));

                return;
            }

            if (FirstSel != null && LastSel != null)
            {
                int beginIndex = -1, endIndex = -1;
                // Either index stays -1 when its employee is not found in Stylists, and then
                // nothing is selected.
                FindStartAndEndIndex(out beginIndex, out endIndex);

                if (beginIndex != -1 && endIndex != -1)
                {
                    // The two clicks can come in any order. Dates and employees are swapped
                    // separately, so FirstSel holds the earlier date and the lower column, and
                    // the indexes are then recomputed.
                    if (FirstSel.Date > LastSel.Date)
                    {
                        DateTime tempDate = FirstSel.Date;
                        FirstSel.Date = LastSel.Date;
                        LastSel.Date = tempDate;
                    }

                    if (beginIndex > endIndex)
                    {
                        Employee tempEmployee = FirstSel.Employee;
                        int tempIndex = FirstSel.EmployeeIndex;
                        FirstSel.Employee = LastSel.Employee;
                        FirstSel.EmployeeIndex = LastSel.EmployeeIndex;
                        LastSel.Employee = tempEmployee;
                        LastSel.EmployeeIndex = tempIndex;

                        this.FindStartAndEndIndex(out beginIndex, out endIndex);
                    }

                    for (DateTime date = this.FirstSel.Date; date <= LastSel.Date; date = date.AddDays(1))
                    {
                        if (UIUtils.GetInteractBackInterface().IsHoliday(date))
                            continue;

                        // Only stylists between beginIndex and endIndex are added, so the
                        // rectangle covers all stylists in that range, including those outside the
                        // visible window.
                        for (int c = 0; c < Model.Stylists.Count; c++)
                        {
                            if (c >= beginIndex && c <= endIndex)
                                SelectedList.Add(Model.GetCellInfo(Model.Stylists[c], date));
                        }
                    }
                }
            }
        }
        #endregion

        #region IHighlightInfo Members

        /// <summary>
        /// Removes every highlight, including the copied block, so a paste is no longer possible
        /// until the next Copy.
        /// </summary>
        public void ClearHighlights()
        {
            SelectedList.Clear();
            CopyList.Clear();
            PastedList.Clear();
        }
        #endregion

        #region Copy and Paste


        private void FindStartAndEndIndex(out int StartIndex, out int EndIndex)
        {
            // Finds the list positions of both anchor employees by Id. If an Id occurs more than
            // once, the last match wins.
            StartIndex = EndIndex = -1;

            int c = 0;
            foreach (Employee s in Model.Stylists)
            {
                if (s.Id == FirstSel.Employee.Id)
                    StartIndex = c;
                if (s.Id == LastSel.Employee.Id)
                    EndIndex = c;

                c++;
            }
        }

        private CellPanel GetCellPanel(RosterButton button)
        {
            // Finds the panel by the Id shared with its button, and returns null when no panel has
            // that Id.
            foreach (CellPanel cell in CellPanels)
                if (cell.Id == button.Id)
                    return cell;

            return null;
        }

        

        private void CheckForConsistency()
        {
            // Called before any control is laid out, so a zero size fails at once instead of
            // producing invisible headers or cells.
            if (EmployeeHeaderWidth == 0 ||
                EmployeeHeaderHeight == 0 ||
                DayHeaderWidth == 0 ||
                DayHeaderHeight == 0)
                throw new ApplicationException("MVC: Value cannot be zero!");
        }
        #endregion


        #region IHighlightInfo Members

        /// <summary>
        /// The three Is methods compare by Guid, so a CellInfo freshly fetched from the model still
        /// matches the stored one for the same cell.
        /// </summary>
        public bool IsSelected(CellInfo cinfo)
        {
            foreach (CellInfo ci in SelectedList)
                if (ci.Guid.Equals(cinfo.Guid))
                    return true;
            return false;
        }

        public bool IsCopied(CellInfo cinfo)
        {
            foreach (CellInfo ci in CopyList)
                if (ci.Guid.Equals(cinfo.Guid))
                    return true;
            return false;
        }

        public bool IsPasted(CellInfo cinfo)
        {
            foreach (CellInfo ci in PastedList)
                if (ci.Guid.Equals(cinfo.Guid))
                    return true;
            return false;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base panel
        /// release its controls.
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

        #endregion
    }
}
