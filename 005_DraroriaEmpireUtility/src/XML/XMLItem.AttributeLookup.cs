using System.Collections;

namespace Draroria.Empire.Utility.XML
{
	/// <summary>
	/// Provides access to the information of a node in the XML stream
	/// which can be retrieved via XmlTextReader.
	/// </summary>
	public partial class XMLItem
	{
		/// <summary>
		/// Returns the first attribute whose name matches exactly, case-sensitive. A missing
		/// attribute and an empty value both give an empty string.
		/// </summary>
		public string GetAttributeByName( string Name )
		{
			foreach( XMLItemAttribute attribute in Attributes ) 
			{
				if( attribute.Name == Name )
					return attribute.Value;
			}
			return string.Empty;
		}
	}
}
