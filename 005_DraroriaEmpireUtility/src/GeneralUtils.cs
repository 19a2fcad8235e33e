using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Draroria.Empire.Utility
{
	/// <summary>
	/// Helpers shared by every part: messages, files and folders, and property access by name.
	/// </summary>
	public static class GeneralUtils
	{
		public enum SortEnum
		{
			Ascending,
			Descending
		}

		#region Messages
		public static void Info(string msg)
		{
			if (interactBack != null) { interactBack.Info(msg); return; }
			MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void Warn(string msg)
		{
			if (interactBack != null) { interactBack.Warn(msg); return; }
			MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void Errr(string msg)
		{
			if (interactBack != null) { interactBack.Errr(msg); return; }
			MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static bool Confirm(string msg)
		{
			if (interactBack != null) return interactBack.Confirm(msg);
			return MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		private static IInteractBack interactBack;

		/// <summary>
		/// The program's main window, which shows the messages above once it is set.
		/// </summary>
		public static void SetInteractBackInterface(IInteractBack interact)
		{
			interactBack = interact;
		}

		/// <summary>
		/// Whether the program runs under a debugger, as it does while being developed.
		/// </summary>
		public static bool InDevelopment()
		{
			return System.Diagnostics.Debugger.IsAttached;
		}

		/// <summary>
		/// Sends a plain text mail through the SMTP host, signed in as from with the password; to may
		/// hold several addresses separated by commas.
		/// </summary>
		public static void SendEmail(string subject, string body, string from, string smtpHost, string to, string password)
		{
			System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(smtpHost);
			client.Credentials = new System.Net.NetworkCredential(from, password);
			client.Send(new System.Net.Mail.MailMessage(from, to, subject, body));
		}

		/// <summary>
		/// The body of the answer to a GET of the url.
		/// </summary>
		public static string GetHttpResponse(string url)
		{
			using (System.Net.WebClient client = new System.Net.WebClient())
				return client.DownloadString(url);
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

		#region Conversions
		/// <summary>
		/// The value as an integer, or 0 when it is null or not a whole number.
		/// </summary>
		public static int Int(object value)
		{
			int result;
			if (value != null && int.TryParse(value.ToString(), out result))
				return result;
			return 0;
		}

		/// <summary>
		/// The value as a double, or 0 when it is null or not a number.
		/// </summary>
		public static double Dbl(object value)
		{
			double result;
			if (value != null && double.TryParse(value.ToString(), out result))
				return result;
			return 0;
		}

		/// <summary>
		/// truePart when the condition holds, otherwise falsePart.
		/// </summary>
		public static object IIf(bool condition, object truePart, object falsePart)
		{
			return condition ? truePart : falsePart;
		}

		/// <summary>
		/// The value as a bool, or false when it is null or not "True"/"False".
		/// </summary>
		public static bool Bool(object value)
		{
			bool result;
			if (value != null && bool.TryParse(value.ToString(), out result))
				return result;
			return false;
		}

		/// <summary>
		/// "1" for true, "0" for false; StringToBool reads it back.
		/// </summary>
		public static string BoolToString(bool value)
		{
			return value ? "1" : "0";
		}

		/// <summary>
		/// True only for "1".
		/// </summary>
		public static bool StringToBool(string value)
		{
			return value == "1";
		}
		#endregion

		#region Configuration
		/// <summary>
		/// The named appSettings value of the program's config file, or defaultValue when it is missing.
		/// </summary>
		public static string GetAppSettingAsString(string key, string defaultValue)
		{
			string value = ConfigurationManager.AppSettings[key];
			return value == null ? defaultValue : value;
		}

		public static int GetAppSettingAsInteger(string key, int defaultValue)
		{
			string value = ConfigurationManager.AppSettings[key];
			return value == null ? defaultValue : Int(value);
		}
		#endregion

		#region Remoting
		/// <summary>
		/// Registers a channel of the given type on the port and exposes type at objectUri, one new
		/// object per call. url is the address clients call on this machine; channel is the
		/// registered channel, for unregistering it.
		/// </summary>
		public static bool StartRemotingServer(RemotingChannelTypeEnum channelType, int port, string objectUri, Type type, out string url, out object channel)
		{
			IChannel serverChannel;
			switch (channelType)
			{
				case RemotingChannelTypeEnum.Ipc:
					serverChannel = new IpcChannel(port.ToString());
					url = "ipc://" + port + "/" + objectUri;
					break;
				case RemotingChannelTypeEnum.Http:
					serverChannel = new HttpChannel(port);
					url = "http://localhost:" + port + "/" + objectUri;
					break;
				default:
					serverChannel = new TcpChannel(port);
					url = "tcp://localhost:" + port + "/" + objectUri;
					break;
			}
			ChannelServices.RegisterChannel(serverChannel, false);
			RemotingConfiguration.RegisterWellKnownServiceType(type, objectUri, WellKnownObjectMode.SingleCall);
			channel = serverChannel;
			return true;
		}
		#endregion

		#region Reflection
		/// <summary>
		/// The value of the named public property, or null when obj is null or has no such property.
		/// </summary>
		public static object GetPropertyValue(this object obj, string property)
		{
			if (obj == null || string.IsNullOrEmpty(property))
				return null;
			PropertyInfo info = obj.GetType().GetProperty(property);
			if (info == null)
				return null;
			return info.GetValue(obj, null);
		}

		/// <summary>
		/// Sets the named public property, converting the value to the property's type when they
		/// differ. False when obj has no such writable property.
		/// </summary>
		public static bool SetPropertyValue(object obj, string property, object value)
		{
			if (string.IsNullOrEmpty(property))
				return false;
			PropertyInfo info = obj.GetType().GetProperty(property);
			if (info == null || !info.CanWrite)
				return false;
			Type type = Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType;
			if (value != null && !type.IsInstanceOfType(value) && value is IConvertible)
				value = Convert.ChangeType(value, type);
			info.SetValue(obj, value, null);
			return true;
		}

		/// <summary>
		/// A deep copy made by serializing the object; it must be serializable.
		/// </summary>
		public static object CreateClone(object obj)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.Serialize(stream, obj);
				stream.Position = 0;
				return formatter.Deserialize(stream);
			}
		}

		/// <summary>
		/// Calls the named parameterless instance method, public or not, and returns its result; null
		/// when obj is null or has no such method.
		/// </summary>
		public static object InvokeMethod(object obj, string method)
		{
			if (obj == null)
				return null;
			MethodInfo mi = obj.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (mi == null)
				return null;
			return mi.Invoke(obj, null);
		}
		#endregion

		#region Controls
		/// <summary>
		/// Every control inside the given one, at any depth, parents before their children.
		/// </summary>
		public static IList GetControlsRecursively(this Control control)
		{
			IList list = new ArrayList();
			foreach (Control child in control.Controls)
			{
				list.Add(child);
				foreach (Control grandchild in GetControlsRecursively(child))
					list.Add(grandchild);
			}
			return list;
		}

		/// <summary>
		/// Places the control in the middle of its parent.
		/// </summary>
		public static void CenterControl(Control control)
		{
			if (control.Parent == null)
				return;
			control.Left = (control.Parent.ClientSize.Width - control.Width) / 2;
			control.Top = (control.Parent.ClientSize.Height - control.Height) / 2;
		}

		/// <summary>
		/// Places the form in the middle of the primary screen's working area.
		/// </summary>
		public static void CenterScreen(this Form form)
		{
			System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
			form.Location = new System.Drawing.Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
		}

		/// <summary>
		/// Replaces the items with firstItems (such as "- Select -") followed by the list's items.
		/// </summary>
		public static void ComboBox_Fill(this ComboBox combo, IList list, params string[] firstItems)
		{
			combo.Items.Clear();
			// Callers pass null for no first items.
			if (firstItems != null)
				foreach (string item in firstItems)
					combo.Items.Add(item);
			foreach (object item in list)
				combo.Items.Add(item);
			if (combo.Items.Count > 0)
				combo.SelectedIndex = 0;
		}

		public static void ListBox_Fill(ListBox listBox, IList list, params string[] firstItems)
		{
			listBox.Items.Clear();
			foreach (string item in firstItems)
				listBox.Items.Add(item);
			foreach (object item in list)
				listBox.Items.Add(item);
		}
		#endregion

		#region Images
		/// <summary>
		/// The bitmap embedded under the resource name in any loaded assembly, or null.
		/// </summary>
		public static System.Drawing.Bitmap GetBitmapFromResource(string resourceName)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Stream stream = assembly.IsDynamic ? null : assembly.GetManifestResourceStream(resourceName);
				if (stream != null)
					return new System.Drawing.Bitmap(stream);
			}
			return null;
		}

		/// <summary>
		/// A copy of the image with the colour of its bottom-left pixel made transparent.
		/// </summary>
		public static System.Drawing.Image GetTransparentImage(System.Drawing.Image image)
		{
			System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(image);
			bitmap.MakeTransparent();
			return bitmap;
		}

		/// <summary>
		/// The image as PNG bytes, or null for no image.
		/// </summary>
		public static byte[] GetBytesFromImage(System.Drawing.Image image)
		{
			if (image == null)
				return null;
			using (MemoryStream stream = new MemoryStream())
			{
				image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// The image stored in the bytes, or null for none.
		/// </summary>
		public static System.Drawing.Image GetImageFromBytes(this byte[] bytes)
		{
			if (bytes == null || bytes.Length == 0)
				return null;
			// The image keeps reading its stream, so the stream is left open.
			return System.Drawing.Image.FromStream(new MemoryStream(bytes));
		}
		#endregion

		#region Formatting
		/// <summary>
		/// The currency symbol reports print; the program sets it from the current culture at start.
		/// </summary>
		public static string CurrencySymbol = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;

		/// <summary>
		/// The current culture's date patterns; the program sets them at start.
		/// </summary>
		public static string ShortDatePattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
		public static string LongDatePattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern;

		/// <summary>
		/// Two decimals, for example 12.5 gives "12.50".
		/// </summary>
		public static string FormatDouble(this double value)
		{
			return value.ToString("0.00");
		}

		/// <summary>
		/// Two decimals with the current culture's currency symbol.
		/// </summary>
		public static string FormatCurrency(this double value)
		{
			return value.ToString("C2");
		}

		/// <summary>
		/// Day, month and year, for example "05/03/2024".
		/// </summary>
		public static string FormatDate(DateTime date)
		{
			return date.ToString("dd/MM/yyyy");
		}

		/// <summary>
		/// For example "Tuesday, 05 March 2024".
		/// </summary>
		public static string FormatDate_Long(DateTime date)
		{
			return date.ToString("dddd, dd MMMM yyyy");
		}

		/// <summary>
		/// Hours and minutes, for example "09:30".
		/// </summary>
		public static string FormatTime(DateTime time)
		{
			return time.ToString("HH:mm");
		}

		/// <summary>
		/// Date and time together, for example "05/03/2024 09:30".
		/// </summary>
		public static string FormatDateTime(DateTime dateTime)
		{
			return FormatDate(dateTime) + " " + FormatTime(dateTime);
		}

		/// <summary>
		/// The current culture's name of a month numbered 1 to 12, for example 3 gives "March".
		/// </summary>
		public static string GetMonthName(int month)
		{
			return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
		}

		/// <summary>
		/// The date, or today when it lies before the earliest date a date picker takes (an unset
		/// date).
		/// </summary>
		public static DateTime GetValidDate(this DateTime date)
		{
			return date < DateTimePicker.MinimumDateTime ? DateTime.Today : date;
		}

		/// <summary>
		/// The tax contained in a tax-inclusive amount, for example 115 at 15 percent gives 15.
		/// </summary>
		public static double GetTaxAmountEx(double grossAmount, double taxPercentage)
		{
			return grossAmount * taxPercentage / (100 + taxPercentage);
		}

		/// <summary>
		/// The text between the first start marker and the end marker after it, or empty when either
		/// is missing.
		/// </summary>
		public static string GetStringBetween(string text, string start, string end)
		{
			int from = text.IndexOf(start);
			if (from < 0)
				return string.Empty;
			from += start.Length;
			int to = text.IndexOf(end, from);
			if (to < 0)
				return string.Empty;
			return text.Substring(from, to - from);
		}

		public static bool AreDatesEqual(DateTime date1, DateTime date2)
		{
			return date1.Date == date2.Date;
		}

		/// <summary>
		/// Whether the time of day lies from fromTime to toTime, both ends included; dates play no part.
		/// </summary>
		public static bool IsTimeInPeriod(DateTime time, DateTime fromTime, DateTime toTime)
		{
			return time.TimeOfDay >= fromTime.TimeOfDay && time.TimeOfDay <= toTime.TimeOfDay;
		}

		/// <summary>
		/// The non-empty parts joined by ", ".
		/// </summary>
		public static string GetCommaSeparated(params string[] parts)
		{
			string result = string.Empty;
			foreach (string part in parts)
			{
				if (string.IsNullOrEmpty(part))
					continue;
				if (result != string.Empty)
					result += ", ";
				result += part;
			}
			return result;
		}

		/// <summary>
		/// Whether the text has the form name@domain.tld, with no spaces.
		/// </summary>
		public static bool IsEmailValid(string email)
		{
			return email != null && System.Text.RegularExpressions.Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
		}
		#endregion
	}
}
