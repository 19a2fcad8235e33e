// A stand-in for Sage 50's SDO library (SageDataObject140): record cursors, their fields and the transaction post.
using System;
using System.Collections.Generic;

namespace SageDataObject140
{
	/// <summary>
	/// One field of a record; a field never written reads as empty text.
	/// </summary>
	public class Field
	{
		private Record record;
		private string name;

		internal Field(Record record, string name)
		{
			this.record = record;
			this.name = name;
		}

		public object Value
		{
			get { return Company.Get(record.Buffer, name) ?? String.Empty; }
			set { record.Buffer[name] = value; }
		}
	}

	public class Fields
	{
		private Record record;

		internal Fields(Record record)
		{
			this.record = record;
		}

		public Field Item(ref object index)
		{
			return Item(index);
		}

		public Field Item(object index)
		{
			return new Field(record, index.ToString());
		}
	}

	/// <summary>
	/// A cursor over one table of the company. Fields reads and writes a copy of the current
	/// record, which Update writes back after AddNew or Edit.
	/// </summary>
	public class Record
	{
		private WorkSpace workspace;
		private string tableName;
		private string filterField;
		private object filterValue;
		private int position = -1;
		private int current = -1;
		private bool adding;
		private bool editing;
		private Dictionary<string, object> buffer = Company.NewRow();
		private Fields fields;

		internal Record(WorkSpace workspace, string tableName)
		{
			this.workspace = workspace;
			this.tableName = tableName;
			fields = new Fields(this);
		}

		internal Dictionary<string, object> Buffer
		{
			get { return buffer; }
		}

		internal WorkSpace Workspace
		{
			get { return workspace; }
		}

		/// <summary>
		/// The field that names a record uniquely, or null for tables without one.
		/// </summary>
		protected virtual string KeyField
		{
			get { return null; }
		}

		internal void SetFilter(string field, object value)
		{
			filterField = field;
			filterValue = value;
		}

		public Fields Fields
		{
			get { return fields; }
		}

		public int Count
		{
			get { return View().Count; }
		}

		public int RecordNumber
		{
			get { return current + 1; }
		}

		public bool MoveFirst()
		{
			position = 0;
			return Load();
		}

		public bool MoveNext()
		{
			position++;
			return Load();
		}

		public bool IsEOF()
		{
			return position >= View().Count;
		}

		public bool Read(int recordNumber)
		{
			return Show(recordNumber - 1);
		}

		/// <summary>
		/// Moves to the first record whose key field equals the key field set in Fields.
		/// </summary>
		public bool Find(bool partial)
		{
			// partial is ignored, so only an exact key match is found, unlike SDO, where
			// Find(true) also finds a record whose key starts with the given text.
			object value = Company.Get(buffer, KeyField);
			List<int> view = View();
			for (int i = 0; i < view.Count; i++)
			{
				if (Company.Same(Table()[view[i]], KeyField, value))
				{
					position = i;
					return Load();
				}
			}
			return false;
		}

		public bool AddNew()
		{
			current = -1;
			buffer = Company.NewRow();
			adding = true;
			editing = false;
			return true;
		}

		public bool Edit()
		{
			if (current < 0)
				return false;
			editing = true;
			return true;
		}

		public bool Update()
		{
			if (!adding && !editing)
			{
				workspace.Fail("Update without AddNew or Edit.");
				return false;
			}
			if (KeyField != null && !IsKeyFree())
				return false;
			if (adding)
			{
				Table().Add(Company.Copy(buffer));
				current = Table().Count - 1;
			}
			else
				Table()[current] = Company.Copy(buffer);
			workspace.Company.Save();
			adding = false;
			editing = false;
			return true;
		}

		private bool IsKeyFree()
		{
			object value = Company.Get(buffer, KeyField);
			if (Convert.ToString(value).Length == 0)
			{
				workspace.Fail(KeyField + " must be given.");
				return false;
			}
			List<Dictionary<string, object>> table = Table();
			for (int i = 0; i < table.Count; i++)
			{
				if (i != current && Company.Same(table[i], KeyField, value))
				{
					workspace.Fail(KeyField + " " + value + " is already in use.");
					return false;
				}
			}
			return true;
		}

		private List<Dictionary<string, object>> Table()
		{
			return workspace.Company.Table(tableName);
		}

		private List<int> View()
		{
			List<int> view = new List<int>();
			List<Dictionary<string, object>> table = Table();
			for (int i = 0; i < table.Count; i++)
			{
				if (filterField == null || Company.Same(table[i], filterField, filterValue))
					view.Add(i);
			}
			return view;
		}

		private bool Load()
		{
			List<int> view = View();
			return Show(position >= 0 && position < view.Count ? view[position] : -1);
		}

		private bool Show(int index)
		{
			adding = false;
			editing = false;
			List<Dictionary<string, object>> table = Table();
			if (index < 0 || index >= table.Count)
			{
				current = -1;
				buffer = Company.NewRow();
				return false;
			}
			current = index;
			buffer = Company.Copy(table[index]);
			return true;
		}
	}

	public class PurchaseRecord : Record
	{
		internal PurchaseRecord(WorkSpace workspace) : base(workspace, "PurchaseRecord")
		{
		}

		protected override string KeyField
		{
			get { return "ACCOUNT_REF"; }
		}

		/// <summary>
		/// The transaction headers posted to this supplier's account.
		/// </summary>
		public object Link
		{
			get
			{
				HeaderData headers = new HeaderData(Workspace);
				headers.SetFilter("ACCOUNT_REF", Fields.Item("ACCOUNT_REF").Value);
				return headers;
			}
		}
	}

	public class NominalRecord : Record
	{
		internal NominalRecord(WorkSpace workspace) : base(workspace, "NominalRecord")
		{
		}

		protected override string KeyField
		{
			get { return "ACCOUNT_REF"; }
		}
	}

	public class HeaderData : Record
	{
		internal HeaderData(WorkSpace workspace) : base(workspace, "HeaderData")
		{
		}

		public Field this[object name]
		{
			get { return Fields.Item(name); }
		}

		/// <summary>
		/// The split lines of this header.
		/// </summary>
		public object Link
		{
			get
			{
				SplitData splits = new SplitData(Workspace);
				splits.SetFilter("HEADER_NUMBER", RecordNumber);
				return splits;
			}
		}
	}

	public class SplitData : Record
	{
		internal SplitData(WorkSpace workspace) : base(workspace, "SplitData")
		{
		}
	}

	public class ControlData : Record
	{
		internal ControlData(WorkSpace workspace) : base(workspace, "ControlData")
		{
		}
	}

	public class SplitItems
	{
		private WorkSpace workspace;
		private List<SplitData> splits = new List<SplitData>();

		internal SplitItems(WorkSpace workspace)
		{
			this.workspace = workspace;
		}

		internal List<SplitData> Splits
		{
			get { return splits; }
		}

		public SplitData Add()
		{
			SplitData split = new SplitData(workspace);
			split.AddNew();
			splits.Add(split);
			return split;
		}
	}

	/// <summary>
	/// A posting being built from header fields and split lines. Update checks the accounts it
	/// names, then writes the header and its splits; PostingNumber is the header's record number.
	/// </summary>
	public class TransactionPost
	{
		private WorkSpace workspace;
		private HeaderData header;
		private SplitItems items;
		private int postingNumber;

		internal TransactionPost(WorkSpace workspace)
		{
			this.workspace = workspace;
			header = new HeaderData(workspace);
			header.AddNew();
			items = new SplitItems(workspace);
		}

		public object Header
		{
			get { return header; }
		}

		public object Items
		{
			get { return items; }
		}

		public int PostingNumber
		{
			get { return postingNumber; }
		}

		public bool Update()
		{
			Company company = workspace.Company;
			if (items.Splits.Count == 0)
			{
				workspace.Fail("A transaction needs at least one split.");
				return false;
			}
			object account = Company.Get(header.Buffer, "ACCOUNT_REF");
			// A purchase-ledger posting (types 6 to 10: invoice, credit, payment, payment on
			// account, discount) needs its supplier's account, an empty one included.
			int type = Convert.ToInt32(Company.Get(header.Buffer, "TYPE"));
			if ((type >= 6 && type <= 10 || Convert.ToString(account).Length > 0) && !Exists(company.Table("PurchaseRecord"), account))
			{
				workspace.Fail("Account " + account + " does not exist.");
				return false;
			}
			foreach (SplitData split in items.Splits)
			{
				object code = Company.Get(split.Buffer, "NOMINAL_CODE");
				if (!Exists(company.Table("NominalRecord"), code))
				{
					workspace.Fail("Nominal code " + code + " does not exist.");
					return false;
				}
			}
			List<Dictionary<string, object>> headers = company.Table("HeaderData");
			List<Dictionary<string, object>> splits = company.Table("SplitData");
			postingNumber = headers.Count + 1;
			Dictionary<string, object> row = Company.Copy(header.Buffer);
			row["FIRST_SPLIT"] = splits.Count + 1;
			headers.Add(row);
			foreach (SplitData split in items.Splits)
			{
				Dictionary<string, object> line = Company.Copy(split.Buffer);
				line["HEADER_NUMBER"] = postingNumber;
				splits.Add(line);
			}
			company.Save();
			return true;
		}

		/// <summary>
		/// Adds the amount to what is paid on both split lines, given by record number.
		/// </summary>
		public bool AllocatePayment(int invoiceSplit, int paymentSplit, double amount, DateTime date)
		{
			List<Dictionary<string, object>> splits = workspace.Company.Table("SplitData");
			if (invoiceSplit < 1 || invoiceSplit > splits.Count || paymentSplit < 1 || paymentSplit > splits.Count)
			{
				workspace.Fail("No split to allocate.");
				return false;
			}
			foreach (int number in new int[] { invoiceSplit, paymentSplit })
				splits[number - 1]["AMOUNT_PAID"] = Convert.ToDouble(Company.Get(splits[number - 1], "AMOUNT_PAID")) + amount;
			workspace.Company.Save();
			return true;
		}

		private static bool Exists(List<Dictionary<string, object>> table, object accountRef)
		{
			foreach (Dictionary<string, object> row in table)
			{
				if (Company.Same(row, "ACCOUNT_REF", accountRef))
					return true;
			}
			return false;
		}
	}
}
