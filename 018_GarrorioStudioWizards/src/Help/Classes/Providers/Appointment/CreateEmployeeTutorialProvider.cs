/*
 * Builds the create-employee tutorial by deserializing embedded XML into slides, attaching an
 * image resource to each slide except the first, and then numbering the slides.
 */
using System.Xml.Serialization;
using System.IO;
using Garrorio.Studio.Wizards.Help.Classes.Providers.CreateEmployee;

namespace Garrorio.Studio.Wizards.Help.Classes.Providers.Appointment
{
	public class CreateEmployeeTutorialProvider : TutorialProvider
	{
		public override Tutorial GetTutorial()
		{
			Tutorial tutorial = new Tutorial();

			XmlSerializer serializer = new XmlSerializer(typeof(Tutorial));
			// The XML text comes from a resource string, not a file.
			TextReader txtReader = new StringReader(CreateEmployeeResources.create_employee);
			tutorial = (Tutorial) serializer.Deserialize(txtReader);
			txtReader.Close();

			// The fixed indexes 0 to 5 need the XML to hold at least six slides, or these lines
			// throw.
			tutorial.Slides[0].Image = null;
			tutorial.Slides[1].Image = CreateEmployeeResources.employee_1;
			tutorial.Slides[2].Image = CreateEmployeeResources.employee_2;
			tutorial.Slides[3].Image = CreateEmployeeResources.employee_3;
			tutorial.Slides[4].Image = CreateEmployeeResources.employee_4;
			tutorial.Slides[5].Image = CreateEmployeeResources.employee_5;

			// Runs after the images are set and overwrites each Index with its position.
			this.SetSlideIndex(tutorial);
			return tutorial;
		}
	}
}
