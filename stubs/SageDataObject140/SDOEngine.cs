// A stand-in for Sage 50's SDO library (SageDataObject140): the engine, its workspaces and the company data they open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SageDataObject140
{
	/// <summary>
	/// Hands out workspaces and keeps the text of the last error any of them reported.
	/// </summary>
	public class SDOEngine
	{
		private Workspaces workspaces;
		private SDOError lastError = new SDOError();

		public SDOEngine()
		{
			workspaces = new Workspaces(this);
		}

		public Workspaces Workspaces
		{
			get { return workspaces; }
		}

		public SDOError LastError
		{
			get { return lastError; }
		}
	}

	public class SDOEngineClass : SDOEngine
	{
	}

	public class SDOError
	{
		private string text = String.Empty;

		public string Text
		{
			get { return text; }
			set { text = value; }
		}
	}

	public class Workspaces
	{
		private SDOEngine engine;

		internal Workspaces(SDOEngine engine)
		{
			this.engine = engine;
		}

		public object Add(object name)
		{
			return new WorkSpace(engine);
		}
	}

	/// <summary>
	/// A session on one company's data, opened by Connect with the company's folder.
	/// </summary>
	public class WorkSpace
	{
		private SDOEngine engine;
		private Company company;

		internal WorkSpace(SDOEngine engine)
		{
			this.engine = engine;
		}

		internal Company Company
		{
			get { return company; }
		}

		/// <summary>
		/// Opens the company kept for the folder; a folder that does not exist is refused.
		/// </summary>
		public bool Connect(string dataPath, string userName, string password, string uniqueId)
		{
			if (String.IsNullOrEmpty(dataPath) || !Directory.Exists(dataPath))
			{
				Fail("Connect or logon failed: no company data at " + dataPath);
				return false;
			}
			company = Company.Open(dataPath);
			return true;
		}

		public void Disconnect()
		{
			company = null;
		}

		public object CreateObject(string name)
		{
			if (company == null)
				throw new InvalidOperationException("Connect or logon failed: the workspace is not connected.");
			switch (name)
			{
				case "TransactionPost": return new TransactionPost(this);
				case "PurchaseRecord": return new PurchaseRecord(this);
				case "NominalRecord": return new NominalRecord(this);
				case "HeaderData": return new HeaderData(this);
				case "SplitData": return new SplitData(this);
				case "ControlData": return new ControlData(this);
			}
			throw new ArgumentException("Unknown object: " + name);
		}

		internal void Fail(string text)
		{
			engine.LastError.Text = text;
		}
	}

	/// <summary>
	/// The records of one company folder, kept in the file SDOCompany.dat in that folder: each
	/// Connect reads it and each write saves it, so they last between runs. A record's number is
	/// its place in its table, counted from 1.
	/// </summary>
	[Serializable]
	internal class Company
	{
		private static object files = new object();
		[NonSerialized]
		private string file;
		private Dictionary<string, List<Dictionary<string, object>>> tables = new Dictionary<string, List<Dictionary<string, object>>>();

		internal static Company Open(string dataPath)
		{
			string file = Path.Combine(dataPath, "SDOCompany.dat");
			lock (files)
			{
				Company company;
				if (File.Exists(file))
					using (FileStream stream = File.OpenRead(file))
						company = (Company)new BinaryFormatter().Deserialize(stream);
				else
				{
					company = new Company();
					Dictionary<string, object> control = NewRow();
					for (int i = 0; i <= 99; i++)
						control["T" + i + "_RATE"] = String.Empty;
					company.Table("ControlData").Add(control);
				}
				company.file = file;
				return company;
			}
		}

		/// <summary>
		/// Writes the records to the company's file.
		/// </summary>
		internal void Save()
		{
			lock (files)
				using (FileStream stream = File.Create(file))
					new BinaryFormatter().Serialize(stream, this);
		}

		internal List<Dictionary<string, object>> Table(string name)
		{
			List<Dictionary<string, object>> table;
			if (!tables.TryGetValue(name, out table))
			{
				table = new List<Dictionary<string, object>>();
				tables[name] = table;
			}
			return table;
		}

		internal static Dictionary<string, object> NewRow()
		{
			return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		}

		internal static Dictionary<string, object> Copy(Dictionary<string, object> row)
		{
			return new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
		}

		internal static object Get(Dictionary<string, object> row, string field)
		{
			object value;
			row.TryGetValue(field, out value);
			return value;
		}

		/// <summary>
		/// Whether the row's field holds the value, compared as text.
		/// </summary>
		internal static bool Same(Dictionary<string, object> row, string field, object value)
		{
			return Convert.ToString(Get(row, field)) == Convert.ToString(value);
		}
	}
}
