/*
 * Collects who a visit is for: either an existing client picked from the client list, or a walk-in
 * described by the identifier control as a free-hand image or typed text. The answer is returned
 * in the shared args model as OutputParameter. In Edit mode RefreshData first loads args from
 * InputParameter back into the identifier control. The Client button path fills args and calls
 * Done itself. Save fills args from the identifier control only when that path has not set the
 * type field to Client.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Controls;
using Garrorio.Studio.BusinessLogic.Others;

namespace Garrorio.Studio.Forms.Main
{
    public partial class frmNewWalkin : frmBaseDialog
    {
        /// <summary>
        /// Becomes Client once the client picker returns true. Save reads it to avoid overwriting a
        /// picked client with walk-in data.
        /// </summary>
        WalkinType type;

        public frmNewWalkin()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;

        }

        protected override void RefreshData()
        {
            if (this.Mode == Garrorio.Studio.UI.Constants.FormMode.Edit)
            {
                if (this.InputParameter != null)
                {
                    // From here on, args is the object passed in, so Save and the Client button
                    // write into it.
                    args = (WalkinParameterModel)this.InputParameter;

                    switch (args.Type)
                    {
                        // A client entry is shown as keyboard text.
                        case WalkinType.Client: // client refresh

                            // set client identifier
                            clientIdentifier1.SetIdentifier(ClientIdentifier.IdentifierType.Keyboard, args.IdentifierText,null);
                            break;

                        // A walk-in is shown in the mode it was saved in. Free-hand gets empty
                        // text plus the saved image; keyboard gets the saved text and no image.
                        case WalkinType.Walkin:
                            // set client identifier
                            if (args.IdentifierType == ClientIdentifier.IdentifierType.FreeHand)
                                clientIdentifier1.SetIdentifier(ClientIdentifier.IdentifierType.FreeHand, "", args.Image);
                            else
                                clientIdentifier1.SetIdentifier(ClientIdentifier.IdentifierType.Keyboard, args.IdentifierText, null);

                            break;
                    }
                }
            }

        }

        private void btnClient_Click(object sender, EventArgs e)
        {
            frmClients frmClient = new frmClients();

            Client dlgClient;

            object objClient = null;

            // In Select mode the picker returns the chosen entity through objClient.
            if (frmClient.ExecuteModal(Garrorio.Studio.UI.Constants.FormMode.Select, null, ref objClient) == true)
            {
                type = WalkinType.Client;

                dlgClient = (Client)objClient;
                if (dlgClient != null)
                {
                    args.Client = dlgClient;
                    args.Type = WalkinType.Client;
                    this.OutputParameter = args;
                    this.Done();
                }
            }
        }


        /// <summary>
        /// Always returns true. A free-hand entry sets only Image and a keyboard entry sets only
        /// IdentifierText, so the other field keeps whatever args already held.
        /// </summary>
        protected override bool Save()
        {
            if (type != WalkinType.Client)
            {
                args.Type = WalkinType.Walkin;
                args.IdentifierType = clientIdentifier1.ClientIdentifierType;


                if (clientIdentifier1.ClientIdentifierType == ClientIdentifier.IdentifierType.FreeHand)
                    args.Image = clientIdentifier1.GetImage();

                else
                    args.IdentifierText = clientIdentifier1.ClientIdentiferText;

                this.OutputParameter = args;

            }
            return true;
        }



    }
}
