/*
 * Builds the create-service tutorial from an XML resource string with XmlSerializer, then sets
 * slide images. Slide 0 gets no image, and each slide k from 1 to 5 gets the service_k image with
 * the same number. The XML must therefore produce at least six slides. SetSlideIndex is called
 * only after the images are in place.
 */
#region Using Directives

using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Garrorio.Studio.Wizards.Help.Classes.Providers.CreateService;

#endregion

namespace Garrorio.Studio.Wizards.Help.Classes.Providers.Appointment
{
	public class CreateServiceTutorialProvider : TutorialProvider
	{
		#region Implementation(s)

		public override Tutorial GetTutorial()
		{
			// This object is overwritten right away by the result of Deserialize.
			Tutorial tut = new Tutorial();
			XmlSerializer xSer = new XmlSerializer(typeof(Tutorial));
			TextReader txtRead = new StringReader(CreateServiceResources.create_service);
			tut = (Tutorial)xSer.Deserialize(txtRead);
			txtRead.Close();

			tut.Slides[0].Image = null;
			tut.Slides[1].Image = CreateServiceResources.service_1;
			tut.Slides[2].Image = CreateServiceResources.service_2;
			tut.Slides[3].Image = CreateServiceResources.service_3;
			tut.Slides[4].Image = CreateServiceResources.service_4;
			tut.Slides[5].Image = CreateServiceResources.service_5;

			SetSlideIndex(tut);
			return tut;
		}
		#endregion

	}
}
