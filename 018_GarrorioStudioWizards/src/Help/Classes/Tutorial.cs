/*
 * XML-serializable model of a tutorial as a list of slides, each carrying a chapter, comment and
 * image file name from attributes, plus an image and index filled in by code.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Collections;

namespace Garrorio.Studio.Wizards.Help.Classes
{
	[XmlRoot("tutorial")]
	public class Tutorial
	{
		private ArrayList listSlides = new ArrayList();
		
		[XmlElement("slide")]
		public Slide[] Slides 
		{
			get 
			{
				// Each read returns a new array, so replacing an entry in it leaves the stored
				// list unchanged.
				Slide[] slides = new Slide[listSlides.Count];
				listSlides.CopyTo(slides);
				return slides;
			}
			set 
			{
				// A null value keeps the current slides instead of clearing them.
				if(value == null) return;
				Slide[] slides = value;
				listSlides.Clear();
				foreach(Slide slide in slides) 
					listSlides.Add(slide);
			}
		}
	}

	public class Slide
	{
		[XmlAttribute("chapter")]
		public string Chapter;

		[XmlAttribute("comment")]
		public string Comment;

		[XmlAttribute("image")]
		public string ImageFilename;

		private Image image;
		private int index;
		private string displayText;

		/// <summary>
		/// Left out of the XML, so the loaded slide has no image until code sets one.
		/// </summary>
		[XmlIgnore]
		public Image Image 
		{
			get { return image; }
			set { image = value; }
		}

		public int Index 
		{
			get { return index; }
			set { index = value; }
		}

		public string DisplayText 
		{
			get { return displayText; }
			set { displayText = value; }
		}
	}
}
