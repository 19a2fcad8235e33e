/*
 * Builds the create-client tutorial by deserializing an XML string resource into a Tutorial, then
 * attaching image resources to its slides before SetSlideIndex runs.
 */
using System.IO;
using System.Xml.Serialization;

namespace Garrorio.Studio.Wizards.Help.Classes.Providers.Appointment
{
    public class CreateClientTutorialProvider : TutorialProvider
    {
        public override Tutorial GetTutorial()
        {
            Tutorial mTutorial = new Tutorial();
            XmlSerializer deserializer = new XmlSerializer(typeof(Tutorial));
            TextReader reader = new StringReader(CreateClient.CreateClientResources.create_client);
            // The deserialized object replaces the empty Tutorial created above.
            mTutorial = (Tutorial)deserializer.Deserialize(reader);
            reader.Close();
            
            //initializing with image resources
            mTutorial.Slides[0].Image = null;
            // Slides 0 to 5 are indexed directly, so the XML must produce at least six slides or
            // an exception is thrown; slide 0 keeps no image.
            mTutorial.Slides[1].Image = CreateClient.CreateClientResources.client_1;
            mTutorial.Slides[2].Image = CreateClient.CreateClientResources.client_2;
            mTutorial.Slides[3].Image = CreateClient.CreateClientResources.client_3;
            mTutorial.Slides[4].Image = CreateClient.CreateClientResources.client_4;
            mTutorial.Slides[5].Image = CreateClient.CreateClientResources.client_5;
            SetSlideIndex(mTutorial);
            return mTutorial;
        }
    }
}
