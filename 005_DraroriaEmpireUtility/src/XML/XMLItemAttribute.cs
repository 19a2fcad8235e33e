namespace Draroria.Empire.Utility.XML
{
	/// <summary>
	/// One attribute of an XMLItem.
	/// </summary>
	public class XMLItemAttribute
	{
		private string name;
		private string value;

		public string Name
		{
			get	{	return name; }
			set	{	name = value;}
		}

		public string Value
		{
			get	{	return this.value; }
			set	{	this.value = value;}
		}
	}
}
