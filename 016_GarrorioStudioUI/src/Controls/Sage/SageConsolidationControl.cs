/*
 * Lays out a scrolling panel of stacked rows, with a header row of columns placed left to right,
 * and works out cash figures for each amount column. The first AddColumn after a Clear creates the
 * header row. Each column's control is then appended to it, and each AddRow stacks a row control
 * below the last one. DoFinalTouching widens every row to the header row's width and then runs
 * UpdateSummaryRows. That reallocates the shared Total arrays, lets each SummaryRow fill them,
 * computes running cash brought and carried forward, and lets the summary rows display the
 * results. Clear resets all layout state, so the control can be rebuilt from empty.
 */
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Controls.Sage.Classes;
using Garrorio.Studio.UI.Widgets;

using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Controls.Sage
{
	public class SageConsolidationControl : Garrorio.Studio.UI.Widgets.ccWorkAreaPanel
	{
		public const int DefaultRowHeight = 30;
		/// <summary>
		/// Each array is reallocated with one slot per amount column on every UpdateSummaryRows.
		/// For the arrays DoCalculations fills, the last slot holds the total column.
		/// </summary>
		public double[] TotalIncomeArray;
		public double[] TotalExpenseArray;
		public double[] TotalServiceSalesArray;
		public double[] TotalProductSalesArray;
		public double[] TotalNetCashArray;
		public double[] TotalCashBroughtFwdArray;
		public double[] TotalBankedArray;
		public double[] TotalPdqArray;
		public double[] TotalCashCarryFwdArray;
		/// <summary>
		/// Stays null until the first AddColumn after a Clear, so DoFinalTouching needs at least
		/// one column added first.
		/// </summary>
		private ccGradientPanel columnRow;
		private IList columns = new ArrayList();
        private IList<BaseRow> rows = new List<BaseRow>();
		/// <summary>
		/// Running x offset for the next header column and y offset for the next row; Clear resets
		/// both to zero.
		/// </summary>
		private int NextColumnLeft;
		private int NextRowTop;
		/// <summary>
		/// Ensures only one header row is built between calls to Clear.
		/// </summary>
		private bool ColumnRowAdded;
		private int amountColumnsCount;
		private double closingBalance;

		public IList Columns
		{
			get	{
				return columns;
			}
			set	{
				columns = value;
			}

		}
        public IList<BaseRow> Rows
		{
			get	{
				return rows;
			}
			set	{
				rows = value;
			}

		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;
        private DayDisplayFormat displayFormat;

		public SageConsolidationControl()
		{
			InitializeComponent();
			AutoScroll = true;
			BorderStyle = BorderStyle.None;
			BorderType = BorderType.None;
			Clear();
        }

		/// <summary>
		/// The header row is created lazily here, so it takes the vertical slot that is next free
		/// at the time of the first column.
		/// </summary>
		public void AddColumn( BaseColumn column ){
			if( !ColumnRowAdded )
				AddColumnRow();

			columns.Add( column );
			column.Container = columnRow;
			AppendColumn( column.GetControl() );
		}

		private void AddColumnRow(){
			columnRow = new ccGradientPanel();
			columnRow.Caption = string.Empty;
			columnRow.Tag = "ColumnRow";
			AppendRow( columnRow );
			ColumnRowAdded = true;
		}

		/// <summary>
		/// Places columns flush against each other; for example, widths 100 and 80 give lefts 0 and
		/// 100. The header row then grows to at least 190, which includes a 10 pixel margin.
		/// </summary>
		private void AppendColumn( System.Windows.Forms.Control control ){
			control.Top = 0;
			control.Left = NextColumnLeft;
			NextColumnLeft += control.Width;
			control.Parent = columnRow;
			columnRow.Controls.Add( control );
			int iWidth = control.Left + control.Width + 10;
			if( columnRow.Width < iWidth )
				columnRow.Width = iWidth;
		}

		public void AddRow( BaseRow row ){
			rows.Add( row );
			row.Container = this;
			AppendRow( row.GetControl() );
		}

		/// <summary>
		/// Stacks rows 30 pixels high with a 1 pixel gap, so successive tops are 0, 31, 62 and so
		/// on.
		/// </summary>
		private void AppendRow( System.Windows.Forms.Control control ){
			// This is only a provisional width; DoFinalTouching later sets every row to the header
			// row's width.
			control.Width = this.Width - 2;
			control.Height = DefaultRowHeight;
			// This overwrites the "ColumnRow" tag set by AddColumnRow, so DoFinalTouching also
			// resizes the header row.
			control.Tag = "Row";
			control.Top = NextRowTop;
			control.Left = 0;
			NextRowTop += control.Height + 1;
			control.Parent = this;
			this.Controls.Add( control );
		}

		/// <summary>
		/// Resetting ColumnRowAdded means the next AddColumn builds a fresh header row at the new
		/// top.
		/// </summary>
		public void Clear(){
			ClearColumns();
			ClearRows();
			Controls.Clear();
			NextRowTop = 0;
			NextColumnLeft = 0;
			ColumnRowAdded = false;
		}

		private void ClearColumns(){
			columns.Clear();
		}

		private void ClearRows(){
			rows.Clear();
		}

		/// <summary>
		/// Call this after all columns and rows are added, because the arrays are sized from the
		/// columns present at that moment.
		/// </summary>
		public void DoFinalTouching(){
			foreach( System.Windows.Forms.Control control in this.Controls ){
				if( control.Tag != null && control.Tag.ToString() == "Row" )
					control.Width = columnRow.Width;
			}
			UpdateSummaryRows();
		}

		public int AmountColumnsCount {
			get	{
				return amountColumnsCount;
			}
			set	{
				amountColumnsCount = value;
			}

		}

		#region UpdateSummaryRows
		/// <summary>
		/// The order matters: arrays must exist before summary rows write into them, and the
		/// calculations must finish before ShowData.
		/// </summary>
		public void UpdateSummaryRows(){
			InitArrays();
			SetDataToArray();
			DoCalculations();
			ShowData();
		}
		
		/// <summary>
		/// With 3 amount columns (two periods plus the total), an opening balance of 100, net 50,
		/// banked 30 and PDQ 10 give 110 carried forward from column 0. That 110 is then brought
		/// forward into column 1, where net 20 and PDQ 5 give 125. ClosingBalance becomes 125.
		/// Fewer than 2 amount columns make the index AmountColumnsCount - 2 negative and throw.
		/// </summary>
		private void DoCalculations(){
			for( int iPtr = 0; iPtr < (AmountColumnsCount - 1); iPtr++ ){
				if( iPtr == 0 )
					TotalCashBroughtFwdArray[iPtr] = UIUtils.GetInteractBackInterface().GetClosingBalance();
				else
					TotalCashBroughtFwdArray[iPtr] = TotalCashCarryFwdArray[iPtr - 1];
				// Carried forward = net cash + brought forward - banked - PDQ.
				TotalCashCarryFwdArray[iPtr] = TotalNetCashArray[iPtr] + TotalCashBroughtFwdArray[iPtr] - TotalBankedArray[iPtr] - TotalPdqArray[iPtr];
			}
			ClosingBalance = TotalCashCarryFwdArray[AmountColumnsCount - 2];
			CalculateTotals();

			// For the total column
			TotalCashBroughtFwdArray[AmountColumnsCount - 1] = TotalCashBroughtFwdArray[0];
			TotalCashCarryFwdArray[AmountColumnsCount - 1] = TotalCashCarryFwdArray[AmountColumnsCount - 2];
		}
		
		/// <summary>
		/// Sums slots 0 to n-2 into slot n-1 for each array. Net cash instead takes its total from
		/// the item rows.
		/// </summary>
		private void CalculateTotals(){
			double total = 0;
			int iPtr = 0;

			// For net cash
			TotalNetCashArray[AmountColumnsCount - 1] = GetNetCashTotal();

			// For cash b/d
			total = 0;
			iPtr = 0;
			while( iPtr < (AmountColumnsCount - 1) ){
				total += TotalCashBroughtFwdArray[iPtr];
				iPtr++;
			}
			// After the loop, iPtr equals AmountColumnsCount - 1, which is the total slot.
			TotalCashBroughtFwdArray[iPtr] = total;

			// For cash c/d
			total = 0;
			iPtr = 0;
			while( iPtr < (AmountColumnsCount - 1) ){
				total += TotalCashCarryFwdArray[iPtr];
				iPtr++;
			}
			TotalCashCarryFwdArray[iPtr] = total;

			// For banked
			total = 0;
			iPtr = 0;
			while( iPtr < (AmountColumnsCount - 1) ){
				total += TotalBankedArray[iPtr];
				iPtr++;
			}
			TotalBankedArray[iPtr] = total;

			// For PDQ
			total = 0;
			iPtr = 0;
			while( iPtr < (AmountColumnsCount - 1) ){
				total += TotalPdqArray[iPtr];
				iPtr++;
			}
			TotalPdqArray[iPtr] = total;
		}

		/// <summary>
		/// Product and Stylist rows add their totals, ExpenseCategory rows subtract theirs, and any
		/// other row kind is ignored.
		/// </summary>
		private double GetNetCashTotal(){
			double total = 0;
			foreach( BaseRow row in rows ){
				if( row is ItemRow ){
                    ItemRow itemrow = row as ItemRow;
					if( itemrow.ItemRowType == ItemRowTypeEnumeration.Product || itemrow.ItemRowType == ItemRowTypeEnumeration.Stylist )
						total += itemrow.RowData.Total;
					else if( itemrow.ItemRowType == ItemRowTypeEnumeration.ExpenseCategory )
						total -= itemrow.RowData.Total;
				}
			}
			return total;
		}

		private void ShowData(){
			foreach( BaseRow row in rows ){
				if( row is SummaryRow )
					( row as SummaryRow ).ShowData();
			}
		}

		private void SetDataToArray(){
			foreach( BaseRow row in rows ){
				if( row is SummaryRow )
					( row as SummaryRow ).SetDataToArray();
			}
		}

		private void InitArrays(){
			AmountColumnsCount = GetAmountColumnsCount();
			TotalIncomeArray = new double[AmountColumnsCount];
			TotalServiceSalesArray = new double[AmountColumnsCount];
			TotalProductSalesArray = new double[AmountColumnsCount];
			TotalExpenseArray = new double[AmountColumnsCount];
			TotalNetCashArray = new double[AmountColumnsCount];
			TotalCashBroughtFwdArray = new double[AmountColumnsCount];
			TotalBankedArray = new double[AmountColumnsCount];
			TotalPdqArray = new double[AmountColumnsCount];
			TotalCashCarryFwdArray = new double[AmountColumnsCount];

		}
		#endregion

		/// <summary>
		/// Only HeadingColumn instances whose data type is Amount are counted; other columns do not
		/// get array slots.
		/// </summary>
		private int GetAmountColumnsCount(){
			int iCount = 0;
			foreach( BaseColumn base_column in Columns ){
				if( base_column is HeadingColumn ){
					HeadingColumn column = base_column as HeadingColumn;
					if( column.ColumnDataType == ColumnDataTypeEnumeration.Amount )
						iCount++;
				}
			}
			return iCount;
		}

		public string FormatCurrency( double dbl ){
			return GeneralUtils.FormatDouble( dbl );
		}

		/// <summary>
		/// Set by DoCalculations to the carried-forward value of the last period column.
		/// </summary>
		public double ClosingBalance {
			get	{
				return closingBalance;
			}
			set	{
				closingBalance = value;
			}

		}

		/// <summary>
		/// Reads the total slot, so it is valid only after UpdateSummaryRows has allocated and
		/// filled the arrays.
		/// </summary>
		public double GetPdqTotal(){
			double total;
			total = TotalPdqArray[AmountColumnsCount - 1];
			return total;
		}

		public double GetBankedTotal(){
			double total;
			total = TotalBankedArray[AmountColumnsCount - 1];
			return total;
		}

		public DayDisplayFormat DayDisplayFormat {
			get	{
				return displayFormat;
			}
			set	{
				displayFormat = value;
			}

		}

        protected override void Dispose( bool disposing )
        {
            if( disposing ){
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
	}
}
