// Stand-in for Microsoft.Reporting.WinForms' ReportViewer: shows the current page of its LocalReport, the parameters and each data source's rows, as tables.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }

    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public delegate void PageNavigationEventHandler(object sender, PageNavigationEventArgs e);

    public class RenderingCompleteEventArgs : EventArgs
    {
    }

    public class PageNavigationEventArgs : EventArgs
    {
        private readonly int newPage;

        public PageNavigationEventArgs(int newPage)
        {
            this.newPage = newPage;
        }

        public int NewPage
        {
            get { return newPage; }
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly FlowLayoutPanel pagePanel = new FlowLayoutPanel();
        private ZoomMode zoomMode = ZoomMode.Percent;
        private int zoomPercent = 100;
        private DisplayMode displayMode = DisplayMode.Normal;
        private int currentPage;

        public event RenderingCompleteEventHandler RenderingComplete;

        public event PageNavigationEventHandler PageNavigation;

        public ReportViewer()
        {
            pagePanel.Dock = DockStyle.Fill;
            pagePanel.FlowDirection = FlowDirection.TopDown;
            pagePanel.WrapContents = false;
            pagePanel.AutoScroll = true;
            Controls.Add(pagePanel);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>
        /// Only stored: Remote does not switch to a server report, as it does in ReportViewer, and
        /// LocalReport is always what is shown.
        /// </summary>
        public ProcessingMode ProcessingMode { get; set; }

        /// <summary>
        /// These four are only stored, since this stub draws no toolbar, context menu, find box or
        /// refresh button, which ReportViewer shows or hides by them.
        /// </summary>
        public bool ShowContextMenu { get; set; }

        public bool ShowFindControls { get; set; }

        public bool ShowRefreshButton { get; set; }

        public bool ShowToolBar { get; set; }

        /// <summary>
        /// Percent scales the tables' font by ZoomPercent; the other modes show it unscaled.
        /// </summary>
        public ZoomMode ZoomMode
        {
            get { return zoomMode; }
            set { zoomMode = value; ShowPage(); }
        }

        public int ZoomPercent
        {
            get { return zoomPercent; }
            set { zoomPercent = value; ShowPage(); }
        }

        /// <summary>
        /// 0 until the report is first shown; a new page is shown and told through PageNavigation.
        /// </summary>
        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                currentPage = value;
                ShowPage();
                if (PageNavigation != null)
                    PageNavigation(this, new PageNavigationEventArgs(value));
            }
        }

        /// <summary>
        /// Shows the first page of the report as it now stands.
        /// </summary>
        public void RefreshReport()
        {
            currentPage = 1;
            ShowPage();
            // Raised before RefreshReport returns, unlike ReportViewer, which processes the report
            // in the background and raises this event later.
            if (RenderingComplete != null)
                RenderingComplete(this, new RenderingCompleteEventArgs());
        }

        /// <summary>
        /// Normal shows the page's tables as grids; PrintLayout shows the page as Render writes it.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            displayMode = mode;
            ShowPage();
        }

        /// <summary>
        /// Prints every page, as Render writes it, on the printer the user picks.
        /// </summary>
        public DialogResult PrintDialog()
        {
            // Prints the plain text of each page in the control's font, not the report layout that
            // ReportViewer prints.
            IList<IList<ReportTable>> pages = localReport.GetPages();
            int index = 0;
            using (PrintDocument document = new PrintDocument())
            using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog())
            {
                dialog.Document = document;
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    document.PrintPage += delegate(object sender, PrintPageEventArgs e)
                    {
                        e.Graphics.DrawString(localReport.GetPageText(pages, index), Font, Brushes.Black, e.MarginBounds);
                        index++;
                        e.HasMorePages = index < pages.Count;
                    };
                    document.Print();
                }
                return result;
            }
        }

        private void ShowPage()
        {
            pagePanel.Controls.Clear();
            IList<IList<ReportTable>> pages = localReport.GetPages();
            if (currentPage < 1 || currentPage > pages.Count)
                return;

            float scale = zoomMode == ZoomMode.Percent ? zoomPercent / 100f : 1f;
            Font font = new Font(Font.FontFamily, Math.Max(1f, Font.Size * scale), Font.Style);
            int width = Math.Max(200, pagePanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 10);

            if (displayMode == DisplayMode.PrintLayout)
            {
                TextBox text = new TextBox();
                text.Multiline = true;
                text.ReadOnly = true;
                text.Font = font;
                text.Text = localReport.GetPageText(pages, currentPage - 1);
                text.Size = new Size(width, Math.Max(100, pagePanel.ClientSize.Height - 10));
                pagePanel.Controls.Add(text);
                return;
            }

            foreach (ReportTable table in pages[currentPage - 1])
            {
                Label title = new Label();
                title.AutoSize = true;
                title.Font = font;
                title.Text = table.Title;
                pagePanel.Controls.Add(title);

                DataGridView grid = new DataGridView();
                grid.Name = table.Title;
                grid.Font = font;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.RowHeadersVisible = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                foreach (string column in table.Columns)
                    grid.Columns.Add(column, column);
                if (table.Columns.Length > 0)
                    foreach (string[] row in table.Rows)
                        grid.Rows.Add(row);
                grid.Size = new Size(width, grid.ColumnHeadersHeight + (table.Rows.Count + 1) * grid.RowTemplate.Height);
                pagePanel.Controls.Add(grid);
            }
        }
    }
}
