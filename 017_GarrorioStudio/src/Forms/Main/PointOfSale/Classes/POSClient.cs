using Garrorio.Studio.Entity;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity.Interfaces;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Forms.Main.PointOfSale.Classes
{
    /// <summary>
    /// Serves as an item in client combo boxes, built either from a sales header or from a plain
    /// client. Only the constructor's argument is set, and a header takes precedence whenever one
    /// is present. For the shop's walk-in client, the visit's identifier is shown next to the name,
    /// as text or as a picture. Other clients show only their full name, and an empty object shows
    /// an empty string.
    /// </summary>
    public class POSClient : IImageComboBoxItem
    {
        private SalesHeader header;
        private Client client;

        public Client Client
        {
            get { return client; }
            set { client = value; }
        }


        public SalesHeader Header
        {
            get { return header; }
            set { header = value; }
        }

        public POSClient(SalesHeader sh)
        {
            Header = sh;
        }

        public POSClient(Client client)
        {
            Client = client;
        }

        /// <summary>
        /// Gets a string that can represent the
        /// object in display dmode.
        /// This will be used to show in the SelectOne comboboxes
        /// </summary>
        /// <returns>A displayable string</returns>
        public override string ToString()
        {
            if (header != null)
            {
                // Compares the walk-in client's id with Header.Client.Id. Each call creates a new
                // ClientBL and looks the walk-in client up again.
                if (new ClientBL().GetWalkinClient().Id == Header.Client.Id)
                    return GetWalkinClientName();
                else
                    return Header.Client.GetFullName();
            }
            else if (client != null)
                return client.GetFullName();
            else
                return string.Empty;
        }

        private string GetWalkinClientName()
        {
            // Starts from the header client's full name. Without a visit the name is returned as
            // is.
            string name = Header.Client.GetFullName();
            if (Header.Visit != null)
            {
                // The identifier text is appended for every type except Picture, as in
                // GetImageComboBoxItem.
                if (Header.Visit.IdentifierType != (int)IdentifierTypeEnum.Picture)
                    name += " : " + Header.Visit.IdentifierText;
            }

            return name;
        }

        /// <summary>
        /// Gets an image combo box object corresponding to this pos client
        /// </summary>
        /// <returns>An images combo box object</returns>
        public ImageComboBoxItem GetImageComboBoxItem()
        {
            // Text goes after the image. The image is set only for a walk-in visit of picture
            // type.
            ImageComboBoxItem icb = new ImageComboBoxItem();
            icb.Positioning = ImageTextPositioning.ImageThenText;
            if (Header != null)
            {
                Client cw = new ClientBL().GetWalkinClient();
                // This compares Header.ClientId, while ToString compares Header.Client.Id.
                if (Header.ClientId == cw.Id)
                {
                    if (Header.Visit != null)
                    {
                        // The name and " : " come first. A picture visit adds its image decoded
                        // from bytes, and any other visit adds its identifier text.
                        icb.Text = Header.Client.GetFullName() + " : ";
                        if (Header.Visit.IdentifierTypeEnum == IdentifierTypeEnum.Picture)
                            icb.Image = GeneralUtils.GetImageFromBytes(Header.Visit.IdentifierImage);
                        else
                            icb.Text += header.Visit.IdentifierText;
                    }
                    else
                        icb.Text = cw.GetFullName();
                }
                else
                    icb.Text = Header.Client.GetFullName();
            }
            else if (Client != null)
            {
                icb.Text = Client.GetFullName();
            }
            return icb;
        }
    }
}
