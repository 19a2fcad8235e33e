/*
 * Builds the checkout tutorial from an XML resource string with XmlSerializer, then attaches
 * images to its slides. Slide 0 gets no image, and each later slide k gets the chk_(k-1) image,
 * for example slide 3 gets chk_2. The XML must therefore produce at least eight slides.
 * SetSlideIndex runs last, on the fully built tutorial.
 */
#region Using Directives

using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Garrorio.Studio.Wizards.Help.Classes.Providers.CheckoutAppointment;

#endregion

namespace Garrorio.Studio.Wizards.Help.Classes.Providers.Appointment
{
	public class CheckoutAppointmentTutorialProvider : TutorialProvider
	{
		#region Implementation(s)

		public override Tutorial GetTutorial()
		{
			// This instance is replaced right away by the deserialized one.
			Tutorial tut = new Tutorial();
			XmlSerializer xSer = new XmlSerializer(typeof(Tutorial));
			TextReader txtRead = new StringReader(CheckoutAppResources.app_checkout);
			tut = (Tutorial)xSer.Deserialize(txtRead);
			txtRead.Close();

			tut.Slides[0].Image = null;
			tut.Slides[1].Image = CheckoutAppResources.chk_0;
			tut.Slides[2].Image = CheckoutAppResources.chk_1;
			tut.Slides[3].Image = CheckoutAppResources.chk_2;
			tut.Slides[4].Image = CheckoutAppResources.chk_3;
			tut.Slides[5].Image = CheckoutAppResources.chk_4;
			tut.Slides[6].Image = CheckoutAppResources.chk_5;
			tut.Slides[7].Image = CheckoutAppResources.chk_6;

			SetSlideIndex(tut);
			return tut;
		}
		#endregion

	}
}
