/*
 * Builds a walk-in entry from a stored Visit. The constructor copies the visit's fields onto the
 * BaseWalkin members and loads the employee when one is set. It then chooses an image or a text
 * identifier based on the visit's identifier type.
 */
using System;
using System.Linq;
using System.Drawing;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.BusinessLogic;
using Draroria.Empire.Utility;
using Garrorio.Studio.DataAccess;
using WalkinIdentifierType = Garrorio.Studio.UI.Controls.ClientIdentifier.IdentifierType;

namespace Garrorio.Studio.Forms.Main
{
    public class DirectWalkin : BaseWalkin
    {
        private Object dynamicIdentifier;

        public DirectWalkin(Visit v)
        {
            // Copy the base visit properties
            Id = v.Id;
            // This placeholder name is kept only for free-hand visits, because the final branch
            // replaces it with the visit's identifier text otherwise.
            Name = "[Direct]";
            if (v.IdentifierType == (int)WalkinIdentifierType.FreeHand)
            {
                Identifier = v.IdentifierImage.GetImageFromBytes();
            }
            // An EmployeeId of 0 means no employee is assigned, so Employee stays unset and no
            // database lookup is made.
            if (v.EmployeeId != 0)
                Employee = new EmployeeDA(GlobalUtils.GetSession()).GetById(v.EmployeeId);
            Services = "";
            StartTime = v.StartTime;
            Position = v.Position;
            WaitingTime = v.WaitTime;

            // Runs after Services is reset to an empty string and before the final identifier
            // branch, so Name is still "[Direct]" at this point.
            FindService();
            // get the dynamic identifier. ex. Image from the camera
            // A typed identifier is shown as the name: the Identifier columns hold images only.
            if (v.IdentifierType == (int)WalkinIdentifierType.FreeHand)
                DynamicIdentifier = v.IdentifierImage.GetImageFromBytes();
            else
                Name = v.IdentifierText;
        }

        /// <summary>
        /// Backed by a plain field with no extra logic; this constructor sets it only for free-hand
        /// visits.
        /// </summary>
        public override object DynamicIdentifier
        {
            get
            {
                return dynamicIdentifier;
            }
            set
            {
                dynamicIdentifier = value;
            }
        }
    }
}
