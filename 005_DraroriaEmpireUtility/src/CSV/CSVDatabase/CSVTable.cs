/*
 * Loads a CSV file into memory and exposes its rows through a forward-only cursor. Filename must
 * name an existing file. Open parses it with CSVParser into a DataTable, marks the table open,
 * then copies the columns into fields and the kept rows into CSVRecord lists. Eof, GetFields,
 * MoveFirst, MoveNext and GetValue throw InvalidStateException until Open has run.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Draroria.Empire.Utility.CSV.CSVDatabase.Exceptions;
using Draroria.Empire.Utility.CSV.CSVDatabase.Internal;

namespace Draroria.Empire.Utility.CSV.CSVDatabase
{
	/// <summary>
	/// The working Grid!
	/// </summary>
	public class CSVTable
	{
		#region Variables Declarations
		private string filename;
		private CSVTableState state;
		private IList<CSVField> fields = new List<CSVField>();
		private IList<CSVRecord> records = new List<CSVRecord>();
		/// <summary>
		/// Position of the cursor in records; Eof becomes true once it reaches records.Count.
		/// </summary>
		private int CurrentRecordIndex;
		private bool hasHeaders;
		private int startRow;
		private DataTable table = new DataTable();
		private bool skipEmptyRows;
		#endregion
		
		#region Constructors
		public CSVTable()
		{
			this.state = CSVTableState.Closed;
			skipEmptyRows = true;
		}
		
		public CSVTable(string Filename) : this()
		{
			this.Filename = Filename;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// File to be used.
		/// </summary>
		public string Filename
		{
			get {return filename;}
			set 
			{
				if (!File.Exists(value)) 
					throw new InvalidFileException(value);
				filename = value;
			}
		}
		
		/// <summary>
		/// True if end of file is reached
		/// </summary>
		public bool Eof
		{
			get
			{
				if (state != CSVTableState.Open)
					throw new InvalidStateException();
				return (CurrentRecordIndex >= this.records.Count);
			}
		}
		
		/// <summary>
		/// Whether to Skip empty rows in the Underlying CSV file!
		/// </summary>
		public bool SkipEmptyRows
		{
			get {return this.skipEmptyRows;}
			set {this.skipEmptyRows = value;}
		}
		
		/// <summary>
		/// Whether the CSV has Field Names as the first few lines.
		/// </summary>
		public bool HasHeaders
		{
			get {return hasHeaders;}
			set {this.hasHeaders = value;}
		}
		
		public int StartRow
		{
			get {return startRow;}
			set {this.startRow = value;}
		}
		#endregion
		
		#region Methods
			public void Open()
			{
				StreamReader f = File.OpenText(this.filename);
				this.table = CSVParser.Parse(f, this.HasHeaders);
				// State is set before ReadData. CurrentRecordIndex is not reset, so call MoveFirst
				// to rewind after reopening.
				this.state = CSVTableState.Open;
				ReadData();
			}
			private void ReadData()
			{
				this.fields.Clear();
				foreach (DataColumn Column in this.table.Columns)
					this.fields.Add(new CSVField(Column.ColumnName));
				
				int RowNo = 1;
				this.records.Clear();
				foreach (DataRow Row in this.table.Rows)
				{
					// Rows are counted from 1. With StartRow 3, row 1 is skipped (1+1=2) and row 2
					// is kept (2+1=3). StartRow 0, 1 or 2 keeps every row.
					if (RowNo + 1 >= this.StartRow)
					{
						// A row is blank only when every cell is whitespace-only text or DBNull;
						// one non-empty cell keeps it.
						bool IsObjectBlank = true;
						
						foreach (Object o in Row.ItemArray)
						{
							Object obj = o;
							if (!IsObjectEmpty(obj))
								IsObjectBlank = false;
						}
						
						// BlankObjects -> Check if BlankObjects are needed to be shown
						if ((!IsObjectBlank) || (!SkipEmptyRows))
						{
							CSVRecord record = new CSVRecord();
							foreach (Object o in Row.ItemArray)
							{
								Object obj = o;
								record.Items.Add(obj);
							}
							this.records.Add(record);
						}
					}
					
					RowNo++;
				}
			}
			
			/// <summary>
			/// Any other value, null included, counts as not empty.
			/// </summary>
			private bool IsObjectEmpty(object obj)
			{
				if (obj is string) 
					if (obj.ToString().Trim() == string.Empty) return true;
				if (obj == DBNull.Value) return true;
				
				return false;
			}
			
			public IList<CSVField> GetFields()
			{
				if (state != CSVTableState.Open)
					throw new InvalidStateException();
				
				return this.fields;
			}
		
			/// <summary>
			/// Returns true even when there are no records, so check Eof afterwards.
			/// </summary>
			public bool MoveFirst()
			{
				if (state != CSVTableState.Open)
					throw new InvalidStateException();
				
				this.CurrentRecordIndex = 0;
				return true;
			}
			
			public bool MoveNext()
			{
				if (state != CSVTableState.Open)
					throw new InvalidStateException();
				
				if (this.Eof)
					throw new EofReachedException();
				
				this.CurrentRecordIndex++;
				return true;
			}
			
			/// <summary>
			/// Eof also enforces the open state. The field's position in fields selects the column,
			/// so pass instances from GetFields. A null cell reads as an empty string.
			/// </summary>
			public string GetValue(CSVField field)
			{
				if (this.Eof)
					throw new EofReachedException();
				
				string val = string.Empty;
				Object obj = records[this.CurrentRecordIndex].Items[this.fields.IndexOf(field)];
				if (obj != null)
					val = obj.ToString();
				return val;
			}
			
			/// <summary>
			/// Walks fields up to the Index-th entry; a negative or too-large index ends in
			/// InvalidFieldIndexException.
			/// </summary>
			public string GetValue(int Index)
			{
				int i = 0;
				foreach (CSVField fld in fields)
				{
					if (i == Index)
					{
						return GetValue(fld);
					}
					i++;
				}
				throw new InvalidFieldIndexException();
			}

			public DataTable GetDataTable()
			{
				return this.table;
			}
			
			/// <summary>
			/// Counts DataTable rows, so rows dropped by StartRow or SkipEmptyRows are still
			/// included.
			/// </summary>
			public int RecordCount
			{
				get{return this.table.Rows.Count;}
			}
			
		#endregion
	}
}
