using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Collections;

namespace Draroria.Empire.Utility.XML
{
	/// <summary>
	/// Each call rereads the whole file. Nothing is cached between calls.
	/// </summary>
	public class XMLReader
	{

		/// <summary>
		/// Very simple class for reading tags/attributes from a simple XML
		/// object. For best performance use .NET's built-in XMLReader class.
		/// </summary>
		private const string DefaultSection = "configuration";
		private string filename;

		public XMLReader(string Filename)
		{
			this.Filename = Filename;
		}

		/// <summary>
		/// Path to an XML file to open
		/// </summary>
		public string Filename
		{
			get{return filename;}
			set{filename = value;}
		}

		/// <summary>
		/// Gets all XML elements that matches the ElementName name as an ArrayList.
		/// </summary>
		/// <param name="ElementName"></param>An XML Tag/Element name.
		/// <returns></returns>A list of elements (including ItemNodes).
		public IList GetElementsByName(string ElementName)
		{
			IList result = new ArrayList();
			
			XmlTextReader xmlTextReader = new XmlTextReader(filename);
			// With a null resolver, external DTDs and entities are not fetched.
			xmlTextReader.XmlResolver = null;
			
			try
			{
				//Read the file
				while( xmlTextReader.Read())
				{
					//Get the node type.
					XmlNodeType nType = xmlTextReader.NodeType;
					//Process the node.
					if ( nType == XmlNodeType.Element) // The node is an element.
					{
						// If the elmenets matches ElementName
						if (xmlTextReader.Name == ElementName)
						{
							string namespaced = xmlTextReader.NamespaceURI;
							string name = xmlTextReader.Name;
							
							XMLItem xmlItem = new XMLItem();
							// Matching uses the qualified name, so "p:item" does not match a
							// search for "item".
							xmlItem.Name = xmlTextReader.Name;
							
							//If the element has attributes
							if (xmlTextReader.HasAttributes)
							{
								//Iterate through attributes
								for(int i = 0; i < xmlTextReader.AttributeCount; i++)
								{
									// After this move, Name and Value describe the attribute. The
									// next Read() still moves on past the element.
									xmlTextReader.MoveToAttribute(i);
									
									XMLItemAttribute attr = new XMLItemAttribute();
									attr.Name=xmlTextReader.Name;
									attr.Value=xmlTextReader.Value;
									
									xmlItem.Attributes.Add(attr);
								}
							}
							result.Add(xmlItem);
						} //End of if (xmlTextReader.Name == ElementName)
					} //End of - if(nType == XmlNodeType.Element - The node is an element
				} //End of -  while (xml.Read())
			}
			catch (Exception ex)
			{
				// Parse or I/O errors are reported, and the elements matched before the error are
				// still returned.
				GeneralUtils.Errr(ex.ToString());
			}
			
			xmlTextReader.Close();
			// An ArrayList of XMLItem. It is empty when nothing matches.
			return result;
		}
		
		internal bool DoesKeyExists(string  key)
		{
			foreach(XMLItem item in GetElementsByName(DefaultSection))
			{
			}
			return false;
		}
		
		internal string GetValue(string key)
		{
			return null;
		}
	}
}
