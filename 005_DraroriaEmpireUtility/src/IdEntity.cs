/*
 * Wraps a single integer identifier for XML serialization.
 */
using System;
using System.Xml.Serialization;

namespace Draroria.Empire.Utility
{
	[Serializable]
	public class IdEntity
	{
		private int id;
		/// <summary>
		/// XmlSerializer writes Id as an attribute, not a child element.
		/// </summary>
		[XmlAttribute]
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
	}
} 
