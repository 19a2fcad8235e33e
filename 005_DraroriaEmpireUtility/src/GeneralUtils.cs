using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Draroria.Empire.Utility
{
	/// <summary>
	/// Helpers shared by every part: messages, files and folders, and property access by name.
	/// </summary>
	public class GeneralUtils
	{
		public enum SortEnum
		{
			Ascending,
			Descending
		}

		#region Messages
		public static void Info(string msg)
		{
			MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void Warn(string msg)
		{
			MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void Errr(string msg)
		{
			MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static bool Confirm(string msg)
		{
			return MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}
		#endregion

		#region Files and folders
		/// <summary>
		/// The folder of the running program, without a trailing separator.
		/// </summary>
		public static string GetExecutionFolder()
		{
			return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
		}

		/// <summary>
		/// The common application data folder, shared by all users.
		/// </summary>
		public static string GetApplicationDataFolder()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
		}

		public static void DeleteFile(string file)
		{
			if (File.Exists(file))
				File.Delete(file);
		}
		#endregion

		#region Reflection
		/// <summary>
		/// The value of the named public property, or null when obj has no such property.
		/// </summary>
		public static object GetPropertyValue(object obj, string property)
		{
			PropertyInfo info = obj.GetType().GetProperty(property);
			if (info == null)
				return null;
			return info.GetValue(obj, null);
		}
		#endregion
	}
}
