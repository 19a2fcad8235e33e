namespace Draroria.Empire.Utility.XML
{
	/// <summary>
	/// Representation of an Tag (or item) in an XML document.
	/// </summary>
	public partial class XMLItem
	{
		private string name;

		private System.Collections.IList attributes;
		
		public XMLItem()
		{
			// Starts as an empty list. When filled by XMLReader it holds XMLItemAttribute objects.
			this.attributes = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// The Tag, (or Element), name.
		/// </summary>
		/// <example>
		/// For the Tag - 'text1' in &lt;text1 local="local" /&gt; 
		/// the text1 string would be the Name property
		/// of this Class.</example>
		public string Name
		{
			get	{	return name; }
			set	{	name = value;}
		}
		
		public System.Collections.IList Attributes
		{
			get{ return attributes; }
			set{ attributes = value;}
		}
	}
}
