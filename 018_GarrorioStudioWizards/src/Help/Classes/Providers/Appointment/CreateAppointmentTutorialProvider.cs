/*
 * Builds the appointment tutorial by deserializing the appointment XML resource into a Tutorial,
 * attaching a resource image to every slide except the first, and passing the result through
 * SetSlideIndex before returning it.
 */
using Garrorio.Studio.Wizards.Help.Classes;
using Garrorio.Studio.Wizards.Help.Classes.Providers.CreateAppointment;
using System.IO;
using System.Xml.Serialization;

namespace Garrorio.Studio.Wizards.Help.Classes.Providers.Appointment
{
    /// <summary>
    /// Supplies the tutorial for creating an appointment.
    /// </summary>
    public class CreateAppointmentTutorialProvider : TutorialProvider
    {

        /// <summary>
        /// Loads the tutorial from the resources and assigns the slide images.
        /// </summary>
        public override Tutorial GetTutorial()
        {
            Tutorial tuts = new Tutorial();

            XmlSerializer ser = new XmlSerializer(typeof(Tutorial));

            TextReader textReader = new StringReader(AppResources.appointment);

            // XmlSerializer throws InvalidOperationException here if the resource text does not
            // match the Tutorial type.
            tuts = (Tutorial)ser.Deserialize(textReader);

            textReader.Close();

            #region Image Setting

            // The slide indexes are fixed, so the resource must hold at least seven slides or
            // these assignments throw; slide 0 is given no image.
            tuts.Slides[0].Image = null;
            tuts.Slides[1].Image = AppResources.app_1;
            tuts.Slides[2].Image = AppResources.app_2;
            tuts.Slides[3].Image = AppResources.app_3;
            tuts.Slides[4].Image = AppResources.app_4;
            tuts.Slides[5].Image = AppResources.app_5;
            tuts.Slides[6].Image = AppResources.app_6;
            #endregion


             // SetSlideIndex is called last, once the slide list and images are in place.
             SetSlideIndex(tuts);
            return tuts;

        }


    }
}
